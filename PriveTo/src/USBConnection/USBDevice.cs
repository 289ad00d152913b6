/*
 * Declares the callback signatures and status enums shared by device connections, plus
 * AvailConnections, which pairs a device path with the name shown for it; its ToString returns
 * that name.
 */
using System;



namespace USBConnection
{
    public delegate void RxDataDelegate(Byte[] message);
    public delegate void TransmissionErrorDelegate (TransmissionErrorDirection type,
                                                TransmissionErrorType error, UInt16 messageId);
    public delegate void TxEventDelegate(TxStatus status, UInt16 messageId);

    public class AvailConnections
    {
        private String m_devicePathName;
        private String m_displayName;
        public AvailConnections(String displayName, String devicePathName)
        {
            m_displayName = displayName;
            m_devicePathName = devicePathName;
        }
        public override String ToString()
        {
            return m_displayName;
        }
        public String DisplayName { get { return m_displayName; } }
        public String DevicePathName { get { return m_devicePathName; } }
    }

    public enum TransmissionErrorDirection { Unknown = 0, Tx, Rx }
    public enum TransmissionErrorType { Unknown = 0, NAK, Checksum, Timeout }
    /// <summary>
    /// Passed to TxEvent: ACK when a frame was acknowledged, NAK or Timeout when a frame was
    /// dropped after its last attempt.
    /// </summary>
    public enum TxStatus { ACK = 0, NAK, Timeout }
}
