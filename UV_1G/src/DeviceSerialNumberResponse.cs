/*
 * Decodes a device serial number as ASCII text from Length bytes starting at offset 4. When Length
 * is 0 the property returns null.
 */
using System.Text;

namespace UV_1G
{
    public class DeviceSerialNumberResponse : MasqueRxMessage
    {
        public DeviceSerialNumberResponse(byte[] message) : base(message)
        {
            if (Length > 0)
            {
                // Under the ASCII encoding each byte above 0x7F decodes as '?'.
                m_deviceSerialNumber = Encoding.ASCII.GetString(message, 4, Length);
            }
        }

        public string DeviceSerialNumber
        {
            get { return m_deviceSerialNumber; }
        }

        public override string ToString()
        {
            string myString = string.Format("0x{0} - Device Serial Number: {1}", MessageId.ToString("X4"), m_deviceSerialNumber);
            return myString;
        }

        private string m_deviceSerialNumber;
    }
}
