/*
 * Decodes whether the device will reboot normally, reboot into the bootloader or cannot reboot,
 * from the byte at offset 4 when Length is 1. With any other length the status stays 0, which
 * reads as UnableToReboot.
 */
using System;

namespace UV_1G
{
    public class RebootSystemResponse : MasqueRxMessage
    {
        public enum RebootStatusType
        {
            UnableToReboot = 0,
            NormalReboot,
            BootloaderReboot,
        }

        public RebootSystemResponse(byte[] message) : base(message)
        {
            if (Length == 1)
            {
                m_rebootStatus = (RebootStatusType)m_message[4];
            }
        }

        public RebootStatusType RebootStatus
        {
            get { return m_rebootStatus; }
        }

        public override string ToString()
        {
            string myString = String.Format("0x{0} - Reboot System Response - Reboot Status: {1}", MessageId.ToString("X4"), Enum.GetName(typeof(RebootStatusType), m_rebootStatus));
            return myString;
        }

        private RebootStatusType m_rebootStatus;
    }
}
