/*
 * Decodes the report sent when a firmware image download finishes: the image type, a device bitmap
 * byte, the last packet number received and a 32-bit signature the device computed. Fields are
 * read only when Length is 10, which is 1 + 1 + 4 + 4 bytes from offset 4. Otherwise all stay zero
 * and the type reads as TxDSP.
 */
using System;

namespace UV_1G
{
    public class ImageDownloadCompleteResponse : MasqueRxMessage
    {
        public enum ImageType
        {
            TxDSP = 0,
            RxDSP,
            FPGA
        }

        public ImageDownloadCompleteResponse(byte[] message) : base(message)
        {
            if (Length == 10)
            {
                m_imageType = (ImageType)message[4];
                m_devices = message[5];
                m_lastRxPacketNumber = BitConverter.ToUInt32(message, 6);
                m_calculatedSignature = BitConverter.ToUInt32(message, 10);
            };
        }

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
        public uint CalculatedSignature
        {
            get { return m_calculatedSignature;}
        }

        public override string ToString()
        {
            // X4 pads the one-byte bitmap to four hex digits, so 0x05 prints as 0005.
            string myString = String.Format("0x{0} - Image Download Complete Response - Image Type: {1}  Device Bitmap: {2}  Last Rx Packet Number: {3}   Calculate Signature: 0x{4}", MessageId.ToString("X4"), Enum.GetName(typeof(ImageType), m_imageType), m_devices.ToString("X4"), m_lastRxPacketNumber.ToString(), m_calculatedSignature.ToString("X8"));
            return myString;
        }

        private ImageType m_imageType;
        private byte m_devices;
        private uint m_lastRxPacketNumber;
        private uint m_calculatedSignature;
    }
}
