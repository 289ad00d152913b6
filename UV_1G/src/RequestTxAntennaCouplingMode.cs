/*
 * Builds request message 1060, which has no payload; the encoded message holds the id and a zero
 * length, created on the first GetMessage call and copied out on every call.
 */
using System.Collections.Generic;

namespace UV_1G
{
    public class RequestTxAntennaCouplingMode : MasqueTxMessage
    {
        private List<byte> m_message = null;

        /// <summary>
        /// Zero length means no bytes follow the header.
        /// </summary>
        public RequestTxAntennaCouplingMode() : base(1060, 0)
        {
        }

        public override byte[] GetMessage
        {
            get
            {
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    m_message.AddRange(System.BitConverter.GetBytes(this.MessageId));
                    m_message.AddRange(System.BitConverter.GetBytes(this.Length));
                }
                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            string retString = string.Format("0x{0} - Request Antenna Coupling Mode",
                                     MessageId.ToString("X4"));
            return retString;
        }
    }
}
