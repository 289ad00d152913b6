/*
 * Decodes an application firmware programming error into an error code and a start and stop
 * address. They are filled from the message only when Length is 9. Otherwise they stay at zero,
 * which reads as BadSignature with both addresses 0x00000000.
 */
using System;

namespace UV_1G
{
    public class AppFirmwareProgrammingError : MasqueRxMessage
    {
        public enum ErrorType
        {
            BadSignature = 0,
        }

        public AppFirmwareProgrammingError(byte[] message) : base(message)
        {
            // One error byte at offset 4 plus two 4-byte addresses at offsets 5 and 9 make the 9
            // bytes checked here.
            if (Length == 9)
            {
                m_errorType = (ErrorType)message[4];
                m_startAddress = BitConverter.ToUInt32(message, 5);
                m_stopAddress = BitConverter.ToUInt32(message, 9);
            }
        }

        public ErrorType Error
        {
            get { return m_errorType; }
        }
        public uint startAddress
        {
            get { return m_startAddress; }
        }
        public uint stopAddress
        {
            get { return m_stopAddress; }
        }

        public override string ToString()
        {
            string myString = String.Format("0x{0} - Application Firmware Programming Error - Error Type: {1}  Start Address: 0x{2}  Stop Address: 0x{3}", MessageId.ToString("X4"), Enum.GetName(typeof(ErrorType), m_errorType), m_startAddress.ToString("X8"), m_stopAddress.ToString("X8"));
            return myString;
        }

        private ErrorType m_errorType;
        private uint m_startAddress;
        private uint m_stopAddress;
    }
}
