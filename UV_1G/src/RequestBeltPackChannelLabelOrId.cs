/*
 * Builds request message 1062, whose one-byte payload selects which belt pack label or id to ask
 * for; the encoded bytes are cached on the first GetMessage call.
 */
using System.Collections.Generic;
using System.Text;

namespace UV_1G
{
    public class RequestBeltPackChannelLabelOrId : MasqueTxMessage
    {
        private List<byte> m_message = null;
        private ChannelLabelEnum m_channelLabelNum;

        /// <summary>
        /// Members take the values 0, 1 and 2, and that value is sent as the payload byte.
        /// </summary>
        public enum ChannelLabelEnum
        {
            BeltId,
            Channel1,
            Channel2
        }

        /// <summary>
        /// Length 1 counts only the selector byte that follows the header.
        /// </summary>
        public RequestBeltPackChannelLabelOrId(ChannelLabelEnum channelLabelNum) : base(1062, 1)
        {
            m_channelLabelNum = channelLabelNum;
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
                    m_message.Add((byte)m_channelLabelNum);
                }
                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            // Enum.GetName returns null for a value outside the enum, which formats as an empty
            // name.
            string retString = string.Format("0x{0} - Request Belt Pack Channel Label/Id - {1}",
                                     MessageId.ToString("X4"), System.Enum.GetName(typeof(ChannelLabelEnum), m_channelLabelNum));
            return retString;
        }
    }
}
