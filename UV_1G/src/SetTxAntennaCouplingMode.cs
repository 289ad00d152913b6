/*
 * Builds message 1059, which selects separate or combined transmit antenna coupling; the mode goes
 * out as one byte after the id and length, built on the first GetMessage call and cached.
 */
using System.Collections.Generic;

namespace UV_1G
{
    public class SetTxAntennaCouplingMode : MasqueTxMessage
    {
        private List<byte> m_messageInBytes = null;
        private AntennaCouplingMode m_couplingMode;

        /// <summary>
        /// Length 1 counts the mode byte.
        /// </summary>
        public SetTxAntennaCouplingMode(AntennaCouplingMode mode) : base(1059, 1)
        {
            m_couplingMode = mode;
        }

        /// <summary>
        /// Seperate is 0 and Combined is 1; these are the byte values the receiver gets.
        /// </summary>
        public enum AntennaCouplingMode
        {
            Seperate,
            Combined
        }

        public override byte[] GetMessage
        {
            get
            {
                if (m_messageInBytes == null)
                {
                    m_messageInBytes = new List<byte>();
                    m_messageInBytes.AddRange(System.BitConverter.GetBytes(this.MessageId));
                    m_messageInBytes.AddRange(System.BitConverter.GetBytes(this.Length));
                    m_messageInBytes.Add((byte)m_couplingMode);
                }
                // A new array on each call keeps the cache unchanged.
                return m_messageInBytes.ToArray();
            }
        }

        public override string ToString()
        {
            string retString = string.Format("0x{0} - Set Tx Antenna Coupling Mode - {1}",
                                     MessageId.ToString("X4"), System.Enum.GetName(typeof(AntennaCouplingMode), m_couplingMode));
            return retString;
        }
    }
}
