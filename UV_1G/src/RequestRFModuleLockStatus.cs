using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace UV_1G
{
    /// <summary>
    /// Message to request the RF modules lock status
    /// </summary>
    public class RequestRFModuleLockStatus : MasqueTxMessage
    {
        private List<byte> m_message = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public RequestRFModuleLockStatus() : base(1044, 0)
        {
        }

        /// <summary>
        /// Encodes the request message into a list byte array.
        /// </summary>
        public override byte[] GetMessage
        {
            get
            {
                // The encoding is cached after the first read, and ToArray hands each caller its
                // own copy.
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    // The id and length are written with BitConverter in host byte order, the same
                    // as every other message here.
                    m_message.AddRange(System.BitConverter.GetBytes(this.MessageId));
                    m_message.AddRange(System.BitConverter.GetBytes(this.Length));
                }
                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            // The id is printed as four hex digits, so 1044 shows as 0x0414.
            string retString = string.Format("0x{0} - Request RF Module Lock Status",
                                     MessageId.ToString("X4"));
            return retString;
        }
    }
}
