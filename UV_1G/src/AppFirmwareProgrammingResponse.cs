/*
 * Decodes whether the device is ready to receive an application firmware download, from the single
 * byte at offset 4. That byte is read only when Length is 1; otherwise ReadyToDownload stays
 * false.
 */
using System;

namespace UV_1G
{
    public class AppFirmwareProgrammingResponse : MasqueRxMessage
    {
        public AppFirmwareProgrammingResponse(byte[] message) : base(message)
        {
            if (Length == 1)
            {
                // ToBoolean treats any nonzero byte as true, so 0x02 reads as ready.
                m_readyToDownload = BitConverter.ToBoolean(message, 4); 
            }
        }

        public bool ReadyToDownload
        {
            get { return m_readyToDownload; }
        }

        public override string ToString()
        {
            string myString = String.Format("0x{0} - Application Firmware Programming Response - Ready To Download: {1}", MessageId.ToString("X4"), m_readyToDownload.ToString());
            return myString;
        }

        private bool m_readyToDownload;
    }
}
