/*
 * Decodes the microcontroller firmware version as ASCII text from Length bytes starting at offset
 * 4. When Length is 0 the version stays null and ToString prints an empty version.
 */
using System;
using System.Text;

namespace UV_1G
{
    public class microControllerFirmwareResponse : MasqueRxMessage
    {
        public microControllerFirmwareResponse (byte[] message) : base(message)
        {
            if (Length > 0)
            {
                m_asciiVersion = Encoding.ASCII.GetString(message, 4, Length);
            }
        }

        public string AsciiVersion
        {
            get { return m_asciiVersion; }
        }

        public override string ToString()
        {
            string myString = string.Format("0x{0} - Microcontroller Firmware Version: {1}", MessageId.ToString("X4"), m_asciiVersion);
            return myString;
        }

        private string m_asciiVersion;
    }
}
