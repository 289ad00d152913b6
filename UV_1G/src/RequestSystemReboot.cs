/*
 * Builds message 1050 asking for a reboot; the chosen RebootType becomes the single payload byte
 * after the id and length, encoded once and cached.
 */
using System.Collections.Generic;

namespace UV_1G
{
    /// <summary>
    /// Message to request a system reboot.
    /// </summary>
    public class RequestSystemReboot : MasqueTxMessage
    {
        private RebootType m_rebootType;

        public RequestSystemReboot(RebootType rebootType) : base(1050, 1)
        {
            m_rebootType = rebootType;
        }

        /// <summary>
        /// Values are set explicitly to 1 and 2, so the payload byte is never 0 for a defined
        /// member.
        /// </summary>
        public enum RebootType
        {
            Normal = 0x01,
            Secondary = 0x02
        }

        private List<byte> m_message = null;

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
                    // The enum value itself, 1 or 2, is the byte sent, not its position in the
                    // declaration.
                    m_message.Add((byte)m_rebootType);
                }
                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            // For an undefined value Enum.GetName returns null, leaving the name blank.
            string retString = string.Format("0x{0} - Request System Reboot:  {1}",
                                     MessageId.ToString("X4"), System.Enum.GetName(typeof(RebootType), m_rebootType));
            return retString;
        }
    }
}
