/*
 * Decodes an acknowledgement of received image packets: the image type, a device bitmap byte and
 * the last packet number. They are read from offsets 4 to 9 only when Length is 6, which is 1 + 1
 * + 4 bytes. Any other length leaves all three at zero.
 */
using System;

namespace UV_1G
{
    public class ImageReceivedResponse : MasqueRxMessage
    {
        public ImageReceivedResponse(byte[] message) : base(message)
        {
            if (Length == 6)
            {
                m_imageType = (ImageType)message[4];
                m_devices = message[5];
                m_lastRxPacketNumber = BitConverter.ToUInt32(message, 6); 
            }
        }

        /// <summary>
        /// ImageType here is not the enum nested in ImageDownloadCompleteResponse, which is out of
        /// scope in this class.
        /// </summary>
        public ImageType Type
        {
            get { return m_imageType; }
        }
        public byte Devices
        {
            get { return m_devices; }
        }
        public uint LastRxPacketNumber
        {
            get { return m_lastRxPacketNumber; }
        }

        public override string ToString()
        {
            string myString = String.Format("0x{0} - Image Rx Frame Response - Image Type: {1}  Device Bitmap: {2}  Last Rx Packet Number: {3}", MessageId.ToString("X4"), Enum.GetName(typeof(ImageType), m_imageType), m_devices.ToString("X4"), m_lastRxPacketNumber.ToString());
            return myString;
        }

        private ImageType m_imageType;
        private byte m_devices;
        private uint m_lastRxPacketNumber;
    }
}
