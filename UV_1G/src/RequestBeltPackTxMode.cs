/*
 * Builds request message 1064, which has no payload: the encoded message is the id and a zero
 * length field, assembled once and returned as a fresh array on each call.
 */
using System.Collections.Generic;
using System.Text;

namespace UV_1G
{
    public class RequestBeltPackTxMode : MasqueTxMessage
    {
        private List<byte> m_message = null;

        /// <summary>
        /// The zero length tells the receiver that nothing follows the header.
        /// </summary>
        public RequestBeltPackTxMode() :
            base(1064, 0)
        { }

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
            string retString = string.Format("0x{0} - Request Belt Pack Tx Mode",
                                     MessageId.ToString("X4"));
            return retString;
        }
    }
}
