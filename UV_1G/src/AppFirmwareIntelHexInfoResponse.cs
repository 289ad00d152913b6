/*
 * Decodes a reply to an Intel Hex record sent during application firmware programming. The
 * constructor reads a record index, a result code and the index of the last record taken in order
 * from the message bytes, and the read-only properties and ToString expose them. Fields are filled
 * only when Length is 9. Any other length leaves them at zero, which reads as record 0 with result
 * BadChecksum.
 */
using System;

namespace UV_1G
{
    public class AppFirmwareIntelHexInfoResponse : MasqueRxMessage
    {
        public enum RecordResultType
        {
            BadChecksum = 0,
            OK,
            RecordOutOfOrder,
            ProgrammingComplete
        }
        public AppFirmwareIntelHexInfoResponse(byte[] message) : base(message)
        {
            // 9 is 4 bytes of record index, 1 result byte and 4 bytes of last in-order index, read
            // from offset 4 through 12.
            if (Length == 9)
            {
                m_recordIndexReceived = BitConverter.ToUInt32(message, 4);
                m_rcvRecordResult = (RecordResultType)message[8];
                m_lastRecordReceivedInOrder = BitConverter.ToUInt32(message, 9);
            }
        }

        public uint RecordIndexReceived
        {
            get { return m_recordIndexReceived; } 
        }
        public RecordResultType RcvRecordResult
        {
            get { return m_rcvRecordResult; } 
        }
        public uint LastRecordRcvInOrder
        {
            get { return m_lastRecordReceivedInOrder; } 
        }

        public override string ToString()
        {
            string myString = String.Format("0x{0} - Application Firmware Intel Hex Info Response - Record Index Received: {1}  Received Record Result: {2}  Last Record Received In Order: {3}", MessageId.ToString("X4"), m_recordIndexReceived.ToString(), Enum.GetName(typeof(RecordResultType), m_rcvRecordResult), m_lastRecordReceivedInOrder.ToString());
            return myString;
        }

        private uint m_recordIndexReceived;
        private RecordResultType m_rcvRecordResult;
        private uint m_lastRecordReceivedInOrder;
    }
}
