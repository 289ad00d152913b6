/*
 * Decodes one intercom port's settings: its index, whether it is off, 2-wire or 4-wire, which
 * 2-wire system it uses, and the aux mode. The four values come from single bytes at offsets 4 to
 * 7 and are read only when Length is exactly 4. Otherwise each stays 0, which reads as index 0,
 * Off, ClearCom and Off.
 */
using System;

namespace UV_1G
{
   public class IntercomAuxSettingsResponse : MasqueRxMessage
    {
        public enum IntercomType
        {
            Off,
            Wire2,
            Wire4,
        }
        public enum TwoWireType
        {
            ClearCom,
            Audiocom,
            RTS,
        }
        public enum AuxModeType
        {
            Off,
            Local,
            Global
        }

       public IntercomAuxSettingsResponse(byte[] message) : base(message)
        {
            if (Length == 4)
            {
                m_intercomIndex = message[4];
                m_intercomType = (IntercomType)message[5];
                m_2WireType = (TwoWireType)message[6];
                m_auxMode = (AuxModeType)message[7];
            }
        }

        public byte IntercomIndex
        {
           get { return m_intercomIndex; }
        }

        public IntercomType Type
        {
            get { return m_intercomType; }
        }
        /// <summary>
        /// The constructor reads this byte whatever the intercom type, so it is reported even when
        /// Type is not Wire2.
        /// </summary>
        public TwoWireType IC2WireType
        {
            get { return m_2WireType; }
        }
        public AuxModeType AuxMode
        {
            get { return m_auxMode; }
        }

        public override string ToString()
        {
            string myString = String.Format("0x{0} - Intercom & Aux Response  Intercom Index: {1}  Intercom Type: {2}  2 Wire Type: {3}  Aux Mode: {4}", MessageId.ToString("X4"), m_intercomIndex.ToString(), Enum.GetName(typeof(IntercomType), m_intercomType), Enum.GetName(typeof(TwoWireType), m_2WireType), Enum.GetName(typeof(AuxModeType), m_auxMode));
            return myString;
        }

        private byte m_intercomIndex;
        private IntercomType m_intercomType;
        private TwoWireType m_2WireType;
        private AuxModeType m_auxMode;
    }
}
