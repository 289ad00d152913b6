/*
 * Builds request message 1043, which has no payload, so the encoded bytes are only the id and a
 * zero length field in the machine's byte order.
 */
using System.Collections.Generic;

namespace UV_1G
{
    public class RequestBaseStationMode : MasqueTxMessage
    {
        private List<byte> m_message = null;

        public RequestBaseStationMode() : base(1043, 0)
        {
        }

        public override byte[] GetMessage
        {
            get
            {
                // Built once; ToArray then hands each caller a new array, so changing that array
                // cannot alter the cached bytes.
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
            string retString = string.Format("0x{0} - Request Base Station Mode",
                                     MessageId.ToString("X4"));
            return retString;
        }
    }
}
