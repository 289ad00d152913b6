using System.Collections.Generic;

namespace UV_1G
{
    /// <summary>
    /// Message to reboot exciter into firmware update mode.
    /// </summary>
    public class AppFirmwareProgrammingRequest : MasqueTxMessage
    {

        private List<byte> m_message = null;

        /// <summary>
        /// The length is zero because the request is the header alone.
        /// </summary>
        public AppFirmwareProgrammingRequest() : base(1053, 0)
        {
        }

        /// <summary>
        /// Encodes the request message into a list byte array.
        /// </summary>
        public override byte[] GetMessage
        {
            get
            {
                // The encoding is cached, so the bytes stay the same across resends.
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    // The header fields are written in host byte order, the id first and the
                    // length second.
                    m_message.AddRange(System.BitConverter.GetBytes(this.MessageId));
                    m_message.AddRange(System.BitConverter.GetBytes(this.Length));
                }
                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            string retString = string.Format("0x{0} - App Firmware Programming Request",
                                     MessageId.ToString("X4"));
            return retString;
        }
    }
}
