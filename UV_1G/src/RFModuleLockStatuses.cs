/*
 * Decodes two 16-bit lock status words, one for synthesizers and one for DDSs, from offsets 4 and
 * 6 when Length is 4. Otherwise both stay 0.
 */
using System;

namespace UV_1G
{
    public class RFModuleLockStatuses : MasqueRxMessage
    {
        public RFModuleLockStatuses(byte[] message) : base(message)
        {
            if (Length == 4)
            {
                m_synthesizerLocks = BitConverter.ToUInt16(message, 4);
                m_DDSLocks = BitConverter.ToUInt16(message, 6);
            }
        }

        public UInt16 SynthesizerLocks
        {
            get { return m_synthesizerLocks; }
        }
        public UInt16 DDSLocks
        {
            get { return m_DDSLocks; }
        }

        public override string ToString()
        {
            // Each word prints as four hex digits. On a little-endian host, bytes 0x03 0x00 at
            // offset 4 show as 0x0003.
            string myString = String.Format("0x{0} - RF Modules Lock Status - Synthesizers: 0x{1}  DDSs: 0x{2}", MessageId.ToString("X4"), m_synthesizerLocks.ToString("X4"), m_DDSLocks.ToString("X4"));
            return myString;
        }

        private UInt16 m_synthesizerLocks;
        private UInt16 m_DDSLocks;
    }
}
