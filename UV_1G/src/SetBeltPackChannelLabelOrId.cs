/*
 * Builds message 1061, which sets a belt pack channel label or the belt id. The constructor trims
 * and truncates the text, then resets the length field to match. GetMessage sends the selector
 * byte followed by the label in UTF-8.
 */
using System.Collections.Generic;
using System.Text;

namespace UV_1G
{
    public class SetBeltPackChannelLabelOrId : MasqueTxMessage
    {
        private List<byte> m_message = null;
        private ChannelLabelEnum m_channelLabelNum;
        private string m_label = null;

        public SetBeltPackChannelLabelOrId(ChannelLabelEnum channelLabelNum, string label) : base(1061, 1)
        {
            int maxLabelLength = 8;
            int labelLen = 0;
            m_channelLabelNum = channelLabelNum;
            
            // A null, empty or all-space label leaves m_label null and the length at 1, so only
            // the selector byte is sent.
            if (label != null && label.Trim().Length > 0)
            {
                if (m_channelLabelNum == ChannelLabelEnum.BeltId)
                {
                    // The belt id allows 6 characters, and each channel label allows 8.
                    maxLabelLength = 6;
                }

                // The limits count characters; the byte count for the length comes afterwards from
                // UTF-8. For example, "  Stage Left Mic " for Channel1 trims to 14 characters and
                // is cut to "Stage Le", giving length 9.
                if (label.Trim().Length > maxLabelLength)
                {
                    m_label = label.Trim().Substring(0, maxLabelLength);
                }
                else
                {
                    m_label = label.Trim();
                }

                labelLen = Encoding.UTF8.GetByteCount(m_label);
            }

            // The length is set here, after trimming, to cover the selector byte and the label's
            // UTF-8 bytes; a 6-character ASCII id gives 7.
            Length = (ushort)(labelLen + 1);
        }

        public enum ChannelLabelEnum
        {
            BeltId,
            Channel1,
            Channel2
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

                    // Skipped when no label was given, matching the length of 1 set in the
                    // constructor.
                    if (m_label != null)
                    {
                        m_message.AddRange(System.Text.Encoding.UTF8.GetBytes(m_label));
                    }
                }
                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            string retString = string.Format("0x{0} - Set Belt Pack Channel Label/Id - {1}  Label/Id:  {2}",
                                     MessageId.ToString("X4"), System.Enum.GetName(typeof(ChannelLabelEnum), m_channelLabelNum), (m_label != null ? m_label : ""));
            return retString;
        }
    }
}
