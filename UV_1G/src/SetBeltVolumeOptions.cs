/*
 * Builds message 1083, which sets belt volume options. Each nullable constructor argument that is
 * supplied sets its bit in a mask. GetMessage sends the mask and then all three values, defaults
 * included, as four payload bytes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace UV_1G
{
    public class SetBeltVolumeOptions : MasqueTxMessage
    {
        /// <summary>
        /// Bit values for m_mask, one for each optional setting.
        /// </summary>
        private enum VolMask
        {
            MasterRatio = 0x01,
            MasterEnable = 0x02,
            MinVol = 0x04
        }

        private List<byte> m_message = null;

        /// <summary>
        /// These defaults are sent when an argument is null, and their mask bits stay clear.
        /// </summary>
        private byte m_ratio = 4;
        private bool m_enable = false;
        private byte m_minVol = 0;
        private byte m_mask;

        /// <summary>
        /// Example: ratio 6, enable null and minVol 2 give mask 0x05 and payload bytes 05 06 00 02.
        /// </summary>
        public SetBeltVolumeOptions(byte? ratio, bool? enable, byte? minVol) :
            base(1083, 4)
        {
            m_mask = 0x00;
            if (ratio != null)
            {
                m_mask |= (byte)VolMask.MasterRatio;
                m_ratio = (byte)ratio;
            }

            if (enable != null)
            {
                m_mask |= (byte)VolMask.MasterEnable;
                m_enable = (bool)enable;
            }

            if (minVol != null)
            {
                m_mask |= (byte)VolMask.MinVol;
                m_minVol = (byte)minVol;
            }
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
                    m_message.Add(m_mask);
                    m_message.Add(m_ratio);
                    // BitConverter.GetBytes on a bool yields one byte, 1 or 0, which keeps the
                    // payload at the 4 bytes the length declares.
                    m_message.AddRange(System.BitConverter.GetBytes(m_enable));
                    m_message.Add(m_minVol);
                }
                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            string retString = string.Format("0x{0} - Set Volume Options - Mask: {1}  Ratio: {2}  Ratio Enabled: {3}  Min Vol:  {4}",
                                     MessageId.ToString("X4"), m_mask.ToString("X4"), m_ratio.ToString(), m_enable.ToString(), m_minVol.ToString());
            return retString;
        }
    }
}
