/*
 * Builds message 1063, which enables or disables the belt pack's two transmitters; both flags are
 * packed into one payload byte that is encoded on the first GetMessage call and cached.
 */
using System.Collections.Generic;
using System.Text;

namespace UV_1G
{
    public class SetBeltPackTxMode : MasqueTxMessage
    {
        private List<byte> m_message = null;

        private bool m_tx1Enable;
        private bool m_tx2Enable;

        /// <summary>
        /// Length 1 covers that packed byte.
        /// </summary>
        public SetBeltPackTxMode(bool tx1Enable, bool tx2Enable) :
            base(1063, 1)
        {
            m_tx1Enable = tx1Enable;
            m_tx2Enable = tx2Enable;
        }

        public override byte[] GetMessage
        {
            get
            {
                if (m_message == null)
                {
                    // Bit 0 carries tx1 and bit 1 carries tx2, so both enabled gives 0x03 and only
                    // tx2 gives 0x02; the other bits are always 0.
                    byte message = (byte)(m_tx1Enable ? 0x01 : 0x00);
                    message |= (byte)(m_tx2Enable ? 0x02 : 0x00);

                    m_message = new List<byte>();
                    m_message.AddRange(System.BitConverter.GetBytes(this.MessageId));
                    m_message.AddRange(System.BitConverter.GetBytes(this.Length));
                    m_message.Add(message);                    
                }
                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            string retString = string.Format("0x{0} - Set Belt Pack Tx Mode - Tx 1 Enable: {1}  Tx 2 Enable: {2}",
                                     MessageId.ToString("X4"), m_tx1Enable, m_tx2Enable);
            return retString;
        }
    }
}
