/*
 * Builds message 1057, which sets any subset of seven base station gains. Each write-only property
 * stores a gain and sets its bit in m_mask. GetMessage sends the mask followed by all seven gain
 * bytes, so the receiver can tell which values were chosen.
 */
using System.Collections.Generic;

namespace UV_1G
{
    /// <summary>
    /// Message to set the base station gains.  
    /// </summary>
    public class SetBaseStationGains : MasqueTxMessage
    {        
        private byte m_IC1InGain;
        private byte m_IC1OutGain;
        private byte m_IC2InGain;
        private byte m_IC2OutGain;
        private byte m_auxInGain;
        private byte m_auxOutGain;
        private byte m_saOutGain;

        private List<byte> m_message = null;
        /// <summary>
        /// Bit 0x01 marks IC1 in, up through 0x40 for SA out, in property order; bit 0x80 is never
        /// set. Setting IC1InGain and AuxInGain gives 0x11.
        /// </summary>
        private byte m_mask = 0x00;

        /// <summary>
        /// Length 8 is the mask byte plus the seven gain bytes. All seven are always sent, and a
        /// gain whose bit is clear holds 0.
        /// </summary>
        public SetBaseStationGains() : base(1057, 8)
        {
        }

        public byte IC1InGain
        {
            set {m_mask = (byte)(m_mask | 0x01); m_IC1InGain = value; }
        }

        public byte IC1OutGain
        {
            set {m_mask = (byte)(m_mask | 0x02); m_IC1OutGain = value; }
        }

        public byte IC2InGain
        {
            set { m_mask = (byte)(m_mask | 0x04); m_IC2InGain = value; }
        }

        public byte IC2OutGain
        {
            set { m_mask = (byte)(m_mask | 0x08); m_IC2OutGain = value; }
        }

        public byte AuxInGain
        {
            set { m_mask = (byte)(m_mask | 0x10); m_auxInGain = value; }
        }

        public byte AuxOutGain
        {
            set { m_mask = (byte)(m_mask | 0x20); m_auxOutGain = value; }
        }

        public byte SAOutGain
        {
            set { m_mask = (byte)(m_mask | 0x40); m_saOutGain = value; }
        }        

        public override byte[] GetMessage
        {
            get
            {
                // Set the properties before the first GetMessage call; later setters change the
                // fields and mask but not the cached bytes.
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    m_message.AddRange(System.BitConverter.GetBytes(this.MessageId));
                    m_message.AddRange(System.BitConverter.GetBytes(this.Length));
                    // The mask goes first, and the gains keep fixed positions after it: IC1 in,
                    // IC1 out, IC2 in, IC2 out, aux in, aux out, SA out.
                    m_message.Add(m_mask);
                    m_message.Add(m_IC1InGain);
                    m_message.Add(m_IC1OutGain);
                    m_message.Add(m_IC2InGain);
                    m_message.Add(m_IC2OutGain);
                    m_message.Add(m_auxInGain);
                    m_message.Add(m_auxOutGain);
                    m_message.Add(m_saOutGain);
                }
                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            string retString = string.Format("0x{0} - Set Base Station Gains Valid Mask: 0x{1} IC1 In Gain: {2}  IC1 Out Gain:  {3}  IC2 In Gain: {4}   IC2 Out Gain: {5}  Aux In Gain: {6}   Aux Out Gain: {7} SA Out Gain: {8}",
                                     MessageId.ToString("X4"), m_mask.ToString("X2"), m_IC1InGain, m_IC1OutGain, m_IC2InGain, m_IC2OutGain, m_auxInGain, m_auxOutGain, m_saOutGain);
            return retString;
        }
    }
}
