/*
 * Builds message 1054, which carries one firmware hex record. A constructor stores a record index
 * and a byte buffer. On first use, GetMessage serializes the id, the length, the 4-byte index and
 * the record bytes, then returns copies of that cached list.
 */
using System.Collections.Generic;

namespace UV_1G
{
    /// <summary>
    /// Message containing a record of an exciter hex image
    /// </summary>
    public class AppFirmwareIntelHexRecord : MasqueTxMessage
    {
        private uint m_recordIndex;
        private byte[] m_hexRecord;
        /// <summary>
        /// Number of bytes taken from the front of m_hexRecord. The length field is this plus 4 for
        /// the uint index, so a 16-byte record gives 20.
        /// </summary>
        private int m_recLength;

        private List<byte> m_message = null;

        public AppFirmwareIntelHexRecord(uint recordIndex, byte[] hexRecord) :
            base(1054, (ushort)(4 + hexRecord.Length))
        {
            m_recordIndex = recordIndex;
            m_hexRecord = hexRecord;
            m_recLength = hexRecord.Length;
        }

        /// <summary>
        /// recLength lets a larger reused buffer carry a shorter record; it must not exceed
        /// hexRecord.Length, or the copy loop in GetMessage indexes past the array.
        /// </summary>
        public AppFirmwareIntelHexRecord(uint recordIndex, byte[] hexRecord, int recLength) :
            base(1054, (ushort)(4 + recLength))
        {
            m_recordIndex = recordIndex;
            m_hexRecord = hexRecord;
            m_recLength = recLength;
        }

        /// <summary>  
        /// Encodes the request message into a list byte array.
        /// </summary>
        public override byte[] GetMessage
        {
            get
            {
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    m_message.AddRange(System.BitConverter.GetBytes(this.MessageId));
                    m_message.AddRange(System.BitConverter.GetBytes(this.Length));
                    m_message.AddRange(System.BitConverter.GetBytes(m_recordIndex));
                    for (int ii = 0; ii < m_recLength; ii++)
                    {
                        m_message.Add(m_hexRecord[ii]);
                    }
                }
                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            string retString = string.Format("0x{0} - App Firmware Intel Hex Record",
                                     MessageId.ToString("X4"), m_recordIndex.ToString(), m_hexRecord.Length);
            return retString;
        }
    }
}
