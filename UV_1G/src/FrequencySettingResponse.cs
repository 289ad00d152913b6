/*
 * Decodes one transmitter's or receiver's frequency setting: its index, frequency in hertz,
 * enabled flag and power step. Installed, squelch and attenuation are added where the payload
 * carries them. The DeviceType passed in picks both the power table that turns the step into
 * milliwatts and the layout of the optional fields. Squelch and attenuation start at 0xFF, which
 * ToString prints as NA when the payload does not supply them.
 */
using System;

namespace UV_1G
{
    public class FrequencySettingResponse : MasqueRxMessage
    {
        public FrequencySettingResponse(DeviceType type, byte[] message) : base(message)
        {
            m_deviceType = type;
            // Base gets the four-step table; every other device type gets the two-step table.
            if (m_deviceType == DeviceType.Base)
            {
                m_powerMW = m_basePowerMW;
            }
            else
            {
                m_powerMW = m_beltPowerMW;
            }
           
            // 7 bytes are 1 index, 4 frequency, 1 enabled and 1 power step, at offsets 4 to 10.
            if (Length >= 7)
            {
                m_TxRxIndex = m_message[4];
                m_freqHz = BitConverter.ToUInt32(m_message, 5);
                m_enabled = BitConverter.ToBoolean(m_message, 9);
                m_powerIndex = m_message[10];
                if (type == DeviceType.Base)
                {
                    // A base payload of exactly 7 bytes has no installed byte and counts as
                    // installed.
                    if (Length > 7)
                    {
                        m_installed = BitConverter.ToBoolean(m_message, 11);
                    }
                    else
                    {
                        m_installed = true;
                    }

                    // Only the 10-byte base layout carries squelch and attenuation, at offsets 12
                    // and 13. Length 8 or 9 leaves both at 0xFF.
                    if (Length == 10)
                    {
                        m_squelch = m_message[12];
                        m_attenuation = m_message[13];
                    }
                }
                else
                {
                    // The 9-byte non-base layout puts attenuation at offset 12 and does not read
                    // offset 11. Any other non-base length leaves Installed false.
                    if (Length == 9)
                    {
                        m_installed = true;
                        m_attenuation = m_message[12];
                    }
                }
            }
        }

        public byte TxRxIndex
        {
            get { return m_TxRxIndex; }
        }
        public uint FrequencyHz
        {
            get { return m_freqHz; }
        }
        public bool Enabled
        {
            get { return m_enabled; }
        }
        public PowerEnum PowerIndex
        {
            get { return (PowerEnum)m_powerIndex; }
        }
        public bool Installed
        {
            get { return m_installed; }
        }
        public uint PowerMw
        {
            get 
            { 
                uint value = 0;
                // Steps outside the table give 0. A base step of 2 gives 100 mW, but a non-base
                // step of 2 gives 0 because that table has only two entries.
                if (m_powerIndex < m_powerMW.Length)
                {
                   value = m_powerMW[m_powerIndex];
                }
                return value;
            }
        }

        public byte Squelch
        {
            get { return m_squelch; }
        }

        public byte Attenuation
        {
            get { return m_attenuation; }
        }

        public override string ToString()
        {
            // Frequency prints in MHz with three decimals, so 450125000 Hz shows as 450.125.
            string myString = String.Format("0x{0} - Frequency:   Tx/Rx Index: {1} Tuned To: {2} MHz  Enabled: {3}  Power (mW): {4}  Installed: {5}  Squelch: {6}  Attenuation: {7}", MessageId.ToString("X4"), m_TxRxIndex, (m_freqHz/(double)1000000).ToString("0.000"), m_enabled.ToString(), m_powerIndex < m_powerMW.Length ? m_powerMW[m_powerIndex].ToString() : "Invalid", m_installed.ToString(), m_squelch != 0xff ? m_squelch.ToString() : "NA", m_attenuation != 0xff ? m_attenuation.ToString() : "NA");
            return myString;
        }

        /// <summary>
        /// Milliwatt values indexed by the power step byte. They are shared by all instances, and
        /// the constructor picks one per device type.
        /// </summary>
        private static ushort[] m_basePowerMW = { 20, 50, 100, 250 };
        private static ushort[] m_beltPowerMW = { 10, 50 };

        private byte m_TxRxIndex = 0xff;
        private uint m_freqHz = 0;
        private ushort[] m_powerMW;
        private bool m_enabled;
        private byte m_powerIndex;
        private bool m_installed;
        private DeviceType m_deviceType;
        byte m_squelch = 0xff;
        byte m_attenuation = 0xff;
    }
}
