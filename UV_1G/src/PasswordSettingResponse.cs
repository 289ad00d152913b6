/*
 * Decodes the passcode and whether it is enabled: a 16-bit code at offsets 4 and 5 and a flag byte
 * at offset 6. Both are read only when Length is 3.
 */
using System;

namespace UV_1G
{
    public class PasswordSettingResponse : MasqueRxMessage
    {
        public PasswordSettingResponse (byte[] message) :base(message)
        {
            if (Length == 3)
            {
                // BitConverter follows the host byte order. On a little-endian host bytes 0x2A
                // 0x00 give 42, which ToString pads to 0042.
                m_passCode = BitConverter.ToUInt16(message, 4);
                m_enable = BitConverter.ToBoolean(message, 6);
            }
        }

        public ushort PassCode
        {
            get { return m_passCode; }
        }

        public bool Enable
        {
            get { return m_enable; }
        }

        public override string ToString()
        {
            string myString = String.Format("0x{0} - Password Settings Response - PassCode:  {1}  Enabled:  {2}", MessageId.ToString("X4"), m_passCode.ToString("0000"), m_enable.ToString());
            return myString;
        }

        private ushort m_passCode;
        private bool m_enable;
    }
}
