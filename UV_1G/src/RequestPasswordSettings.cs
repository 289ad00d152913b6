using System.Collections.Generic;

namespace UV_1G
{
    /// <summary>
    /// Message to request the exciter password settings
    /// </summary>
    public class RequestPasswordSettings : MasqueTxMessage
    {
        private List<byte> m_message = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public RequestPasswordSettings() : base(1041, 0)
        {
        }

        /// <summary>
        /// Encodes the request message into a list byte array.
        /// </summary>
        public override byte[] GetMessage
        {
            get
            {
                // The bytes are built on the first read and cached, so later reads return the same
                // content.
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    // BitConverter writes in host byte order, so the id and length go out low byte
                    // first on the usual little-endian Windows host.
                    m_message.AddRange(System.BitConverter.GetBytes(this.MessageId));
                    // The length is zero because this request carries no payload after the header.
                    m_message.AddRange(System.BitConverter.GetBytes(this.Length));
                }
                // ToArray returns a fresh copy on each read, so a caller that edits the array
                // cannot alter the cached list.
                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            // The id is printed as four hex digits, so 1041 shows as 0x0411.
            string retString = string.Format("0x{0} - Request Password Settings ",
                                     MessageId.ToString("X4"));
            return retString;
        }
    }
}
