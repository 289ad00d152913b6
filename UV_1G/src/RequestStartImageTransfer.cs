using System.Collections.Generic;
using System.Text;

namespace UV_1G
{
    /// <summary>
    /// Message to request start an image transfer.
    /// </summary>
    public class RequestStartImageTransfer : MasqueTxMessage
    {
        private ImageType m_imageType;
        private byte m_devices;
        private string m_asciiVersion;

        private List<byte> m_message = null;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="type">Type of image being sent.</param>
        /// <param name="devices">Bit mask of the devices to receive the image. (0 = none, bit 0 - Src 1, bit 1 - Src 2, bit 2 - Src 3, bit 7 all devices)</param>
        /// <param name="asciiVersion">ASCII string representing the version number being downloaded.</param>
        public RequestStartImageTransfer(ImageType type,
                                         byte devices,
                                         string asciiVersion) :            
            base(1046, (ushort)(2 + asciiVersion.Length))
        {
            m_imageType = type;
            m_devices = devices;
            m_asciiVersion = asciiVersion;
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
                    // The field order is type, device mask, then version text, and the receiver
                    // depends on that order.
                    m_message.Add((byte)m_imageType);
                    m_message.Add(m_devices);
                    // ASCII encoding yields exactly one byte per character, which keeps the
                    // payload in step with the length from the constructor. Characters outside
                    // ASCII are sent as '?'.
                    m_message.AddRange(Encoding.ASCII.GetBytes(m_asciiVersion));
                }
                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            string retString = string.Format("0x{0} - Request Start Image Transfer  Image Type: {1}  Device Bitmap: {2}  Version:  {3}",
                                     MessageId.ToString("X4"), System.Enum.GetName(typeof(ImageType), m_imageType), m_devices.ToString("X4"), m_asciiVersion);
            return retString;
        }
    }
}
