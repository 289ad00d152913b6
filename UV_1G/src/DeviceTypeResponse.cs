/*
 * Decodes the device type, the transmitter and receiver counts and start indexes, and bitmaps of
 * installed transmitter and receiver modules. Five fields are read from offsets 4 to 8 once Length
 * is at least 5. The bitmaps come from offsets 9 and 10 only when Length is exactly 7. Otherwise
 * they are built by setting one bit for each counted module.
 */
using System;

namespace UV_1G
{
    public class DeviceTypeResponse : MasqueRxMessage
    {
        public DeviceTypeResponse(byte[] message) : base(message)
        {
            if (Length >= 5)
            {
                m_deviceType = (DeviceType)m_message[4];
                m_numTxs = m_message[5];
                m_txStartIndex = message[6];
                m_numRxs = message[7];
                m_rxStartIndex = message[8];

                // Length 5, 6 and any length above 7 take the else branch and get the built
                // bitmaps.
                if (Length == 7)
                {
                    m_txsInstalled = message[9];
                    m_rxsInstalled = message[10];
                }
                else
                {
                    m_txsInstalled = 0;
                    // Sets the low m_numTxs bits, so 3 transmitters give 0b00000111 = 7. The byte
                    // cast drops bits from position 8 up, so counts above 8 still yield 0xFF.
                    for (byte txIndex = 0; txIndex < m_numTxs; txIndex++)
                    {
                        m_txsInstalled |= (byte)(1 << txIndex);
                    }
                    m_rxsInstalled = 0;
                    // Same low-bit mask for receivers: 2 receivers give 0b11 = 3.
                    for (byte rxIndex = 0; rxIndex < m_numRxs; rxIndex++)
                    {
                        m_rxsInstalled |= (byte)(1 << rxIndex);
                    }
                }
            }
        }
        
        public DeviceType DeviceType
        {
            get { return m_deviceType; }
        }
        public uint NumOfTransmitters
        {
            get { return m_numTxs; }
        }
        public uint NumOfReceivers
        {
            get { return m_numRxs; }
        }
        public uint TransmitterStartIndex
        {
            get { return m_txStartIndex; }
        }
        public uint ReceiverStartIndex
        {
            get { return m_rxStartIndex; }
        }

        /// <summary>
        /// Widened to uint, but only the low 8 bits can be set because the field is a byte.
        /// </summary>
        public uint TxModulesInstalled
        {
            get { return m_txsInstalled; }
        }
        public uint RxModulesInstalled
        {
            get { return m_rxsInstalled; }
        }

        public override string ToString()
        {
            string myString = String.Format("0x{0} - Device Type:    {1} # Txs: {2} Tx Index: {3} Txs Installed: {4} #Rxs: {5}  Rx Index:{6}  Rxs Installed:{7}", MessageId.ToString("X4"), Enum.GetName(typeof(DeviceType), DeviceType), NumOfTransmitters, TransmitterStartIndex, TxModulesInstalled, NumOfReceivers, ReceiverStartIndex, RxModulesInstalled);
            return myString;
        }

        private DeviceType m_deviceType;
        private byte m_numTxs;
        private byte m_txStartIndex;
        private byte m_numRxs;
        private byte m_rxStartIndex;
        private byte m_txsInstalled;
        private byte m_rxsInstalled;
    }
}
