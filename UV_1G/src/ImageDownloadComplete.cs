using System.Collections.Generic;

namespace UV_1G
{
    /// <summary>
    /// Message to to indicate the download of the image is complete.
    /// </summary>
    public class ImageDownloadComplete : MasqueTxMessage
    {
        private ImageType m_imageType;
        private byte m_devices;
        private uint m_lastPacketNumber;
        private uint m_checksum;

        private List<byte> m_message = null;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="type">Type of image being sent.</param>
        /// <param name="devices">Bit mask of the devices to receive the image. (0 = none, bit 0 - Src 1, bit 1 - Src 2, bit 2 - Src 3, bit 7 all devices)</param>
        /// <param name="lastPacketNumber">Last packet number.</param>
        /// <param name="checksum">Image checksum.</param>
        public ImageDownloadComplete(ImageType type,
                                      byte devices,
                                      uint lastPacketNumber,
                                      uint checksum) :
            base(1048, 10)
        {
            m_imageType = type;
            m_devices = devices;
            m_lastPacketNumber = lastPacketNumber;
            m_checksum = checksum;
        }

        /// <summary>
        /// Encodes the request message into a list byte array.
        /// </summary>
        public override byte[] GetMessage
        {
            get
            {
                // All fields are fixed in the constructor, so caching the encoded message is
                // consistent.
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    m_message.AddRange(System.BitConverter.GetBytes(this.MessageId));
                    m_message.AddRange(System.BitConverter.GetBytes(this.Length));
                    m_message.Add((byte)m_imageType);
                    m_message.Add(m_devices);
                    // The last packet number goes before the checksum, and both are written as
                    // four-byte host-order uints.
                    m_message.AddRange(System.BitConverter.GetBytes(m_lastPacketNumber));
                    m_message.AddRange(System.BitConverter.GetBytes(m_checksum));
                }
                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            string retString = string.Format("0x{0} - Image Download Complete: {1}  Device Bitmap: {2}  Last Packet #: {3}  Checksum: 0x{4}",
                                     MessageId.ToString("X4"), System.Enum.GetName(typeof(ImageType), m_imageType), m_devices.ToString("X4"), m_lastPacketNumber.ToString(), m_checksum.ToString("X8"));
            return retString;
        }
    }
}
