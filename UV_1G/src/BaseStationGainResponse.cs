/*
 * Decodes seven gain bytes for the IC1, IC2 and aux in and out paths and the SA output. Each is
 * read in turn from offsets 4 to 10 when Length is 7. With any other length every gain stays 0.
 * ToString prints the raw byte values in the same order.
 */
using System;

namespace UV_1G
{
    public class BaseStationGainResponse : MasqueRxMessage
    {
        public BaseStationGainResponse(byte[] message) : base(message)
        {
            // The order of these reads fixes the wire layout, so swapping two lines swaps which
            // property reports which gain.
            if (Length == 7)
            {
                m_IC1InGain = message[4];
                m_IC1OutGain = message[5];
                m_IC2InGain = message[6];
                m_IC2OutGain = message[7];
                m_auxInGain = message[8];
                m_auxOutGain = message[9];
                m_saOutGain = message[10];
            }
        }

        public byte IC1InGain
        {
            get { return m_IC1InGain; }
        }
        public byte IC1OutGain
        {
            get { return m_IC1OutGain; }
        }
        public byte IC2InGain
        {
            get { return m_IC2InGain; }
        }
        public byte IC2OutGain
        {
            get { return m_IC2OutGain; }
        }
        public byte AuxInGain
        {
            get { return m_auxInGain; }
        }
        public byte AuxOutGain
        {
            get { return m_auxOutGain; }
        }
        public byte SAOutGain
        {
            get { return m_saOutGain; }
        }

        public override string ToString()
        {
            string myString = String.Format("0x{0} - Base Station Gains   IC1 In Gain: {1}  IC1 Out Gain: {2}  IC2 In Gain: {3}   IC2 Out Gain: {4}  Aux In Gain: {5}   Aux Out Gain: {6}  SA Out Gain: {7}", MessageId.ToString("X4"), m_IC1InGain, m_IC1OutGain, m_IC2InGain, m_IC2OutGain, m_auxInGain, m_auxOutGain, m_saOutGain);
            return myString;
        }

        private byte m_IC1InGain;
        private byte m_IC1OutGain;
        private byte m_IC2InGain;
        private byte m_IC2OutGain;
        private byte m_auxInGain;
        private byte m_auxOutGain;
        private byte m_saOutGain;
    }
}
