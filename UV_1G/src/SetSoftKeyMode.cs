/*
 * Builds message 1065, which assigns a mode and a latch setting to one soft key; GetMessage writes
 * key, mode and latch as three payload bytes after the id and length, once, then returns copies.
 */
using System.Collections.Generic;
using System.Text;

namespace UV_1G
{
    public class SetSoftKeyMode : MasqueTxMessage
    {
        private List<byte> m_message = null;

        private SoftKey m_key;
        private SoftKeyMode m_mode;
        private bool m_latchEnabled;

        /// <summary>
        /// Length 3 matches the key, mode and latch bytes.
        /// </summary>
        public SetSoftKeyMode(SoftKey key, SoftKeyMode mode, bool latchEnabled) :
            base(1065, 3)
        {
            m_key = key;
            m_mode = mode;
            m_latchEnabled = latchEnabled;
        }

        /// <summary>
        /// Left is 0 and Right is 1.
        /// </summary>
        public enum SoftKey
        {
            Left,
            Right
        }

        /// <summary>
        /// Members run from 0 for Ch1_Ch2 to 5 for AuxOut, and the byte cast in GetMessage sends
        /// that number.
        /// </summary>
        public enum SoftKeyMode
        {
            Ch1_Ch2,
            WTA1,
            WTA2,
            WTA1_WTA2,
            SA,
            AuxOut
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
                    m_message.Add((byte)m_mode);
                    // A bool becomes a single byte, 1 for true and 0 for false.
                    m_message.AddRange(System.BitConverter.GetBytes(m_latchEnabled));
                }
                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            string retString = string.Format("0x{0} - Set Soft Key Mode - Key: {1}  Mode: {2}  Latch Enabled: {3}",
                                     MessageId.ToString("X4"), System.Enum.GetName(typeof(SoftKey), m_key),
                                     System.Enum.GetName(typeof(SoftKeyMode), m_mode), m_latchEnabled.ToString());
            return retString;
        }
    }
}
