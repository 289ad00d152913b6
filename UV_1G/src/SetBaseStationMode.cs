/*
 * Builds message 1042, which sets the base station to Master or Slave; the mode is encoded as one
 * byte after the id and length and cached after the first GetMessage call.
 */
using System.Collections.Generic;

namespace UV_1G
{
    /// <summary>
    /// Message to set the base station mode: Master or Slave.
    /// </summary>
    public class SetBaseStationMode : MasqueTxMessage
    {
        private List<byte> m_messageInBytes = null;
        private BaseStationMode m_baseStationMode;

        /// <summary>
        /// Length 1 covers the mode byte.
        /// </summary>
        public SetBaseStationMode(BaseStationMode mode) : base(1042, 1)
        {
            m_baseStationMode = mode;
        }

        /// <summary>
        /// Master is 0 and Slave is 1; these are the values sent on the wire.
        /// </summary>
        public enum BaseStationMode
        {
            Master,
            Slave
        }

        public override byte[] GetMessage
        {
            get
            {
                if (m_messageInBytes == null)
                {
                    m_messageInBytes = new List<byte>();
                    m_messageInBytes.AddRange(System.BitConverter.GetBytes(this.MessageId));
                    m_messageInBytes.AddRange(System.BitConverter.GetBytes(this.Length));
                    m_messageInBytes.Add((byte)m_baseStationMode);
                }
                // Returns a copy, so callers cannot change the cached bytes.
                return m_messageInBytes.ToArray();
            }
        }

        public override string ToString()
        {
            string retString = string.Format("0x{0} - Set Base Station Mode: {1}",
                                     MessageId.ToString("X4"), System.Enum.GetName(typeof(BaseStationMode), m_baseStationMode));
            return retString;
        }
    }
}
