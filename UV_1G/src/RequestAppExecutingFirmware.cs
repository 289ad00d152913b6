using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace UV_1G
{
    /// <summary>
    /// Message to request the version of the exciter firmware
    /// </summary>
    public class RequestAppExecutingFirmware : MasqueTxMessage
    {
        private List<byte> m_message = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public RequestAppExecutingFirmware() : base(1052, 0)
        {
        }

        /// <summary>
        /// Encodes the request message into a list byte array.
        /// </summary>
        public override byte[] GetMessage
        {
            get
            {
                // The header is built once, and each read returns a new copy of the cached bytes.
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    // The id and length are written in host byte order by BitConverter.
                    m_message.AddRange(System.BitConverter.GetBytes(this.MessageId));
                    m_message.AddRange(System.BitConverter.GetBytes(this.Length));
                }
                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            string retString = string.Format("0x{0} - Request App Executing Firmware",
                                     MessageId.ToString("X4"));
            return retString;
        }
    }
}
