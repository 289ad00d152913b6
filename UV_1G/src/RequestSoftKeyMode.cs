/*
 * Builds request message 1082 for one soft key's mode; the constructor fixes the key, and
 * GetMessage appends it as a single payload byte after the header and caches the result.
 */
using System.Collections.Generic;
using System.Text;

namespace UV_1G
{
    public class RequestSoftKeyMode : MasqueTxMessage
    {
        private List<byte> m_message = null;

        private SoftKey m_key;

        /// <summary>
        /// Length 1 counts the key byte.
        /// </summary>
        public RequestSoftKeyMode(SoftKey key) :
            base(1082, 1)
        {
            m_key = key;
        }

        /// <summary>
        /// Left is 0 and Right is 1; the cast to byte in GetMessage sends that value.
        /// </summary>
        public enum SoftKey
        {
            Left,
            Right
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
                    m_message.Add((byte)m_key);
                }
                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            string retString = string.Format("0x{0} - Request Soft Key Mode - Key: {1}",
                                     MessageId.ToString("X4"), System.Enum.GetName(typeof(SoftKey), m_key));
            return retString;
        }
    }
}
