/*
 * Base for received messages: keeps a private copy of the raw bytes, with the id and length read
 * from its first four bytes.
 */
using System;

namespace UV_1G
{
    public abstract class MasqueRxMessage
    {
        public MasqueRxMessage(byte[] message)
        {
            // A null message leaves the buffer null and the id and length zero.
            if (message != null)
            {
                m_message = new byte[message.Length];
                Array.Copy(message, m_message, message.Length);

                // Fields use the machine's byte order, and a message under four bytes throws.
                m_messageId = BitConverter.ToUInt16(m_message, 0);
                m_messageLength = BitConverter.ToUInt16(m_message, 2);
            }
        }


        protected byte[] m_message;

        private ushort m_messageId;
        public ushort MessageId
        {
            get { return m_messageId; }
        }

        private ushort m_messageLength;
        public ushort Length
        {
            get { return m_messageLength; }
        }
    }
}
