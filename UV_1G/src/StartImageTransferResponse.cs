/*
 * Decodes the device's answer to a request to start an image transfer: the image type, a device
 * bitmap byte, and whether the download can start, is refused or is already running. All three are
 * single bytes at offsets 4 to 6 and are read only when Length is 3. Otherwise the status stays 0,
 * which reads as UnableToDownload.
 */
using System;

namespace UV_1G
{
    public class StartImageTransferResponse : MasqueRxMessage
    {
        public enum DownloadStatus
        {
            UnableToDownload = 0,
            OKToDownload,
            CurrentlyDownloading,
        }

        public StartImageTransferResponse(byte[] message) : base(message)
        {
            if (Length == 3)
            {
                m_imageType = (ImageType)message[4];
                m_devices = message[5];
                m_downloadStatus = (DownloadStatus)message[6];
            }
        }

        public ImageType Type
        {
            get { return m_imageType; }
        }
        public byte Devices
        {
            get { return m_devices; }
        }
        public DownloadStatus Status
        {
            get { return m_downloadStatus; }
        }

        public override string ToString()
        {
            // The bitmap prints as four hex digits, so 0x03 shows as 0003.
            string myString = String.Format("0x{0} - Image Transfer Start Status - Image Type: {1}  Device Bitmap: {2}  Download Status:  {3}", MessageId.ToString("X4"), Enum.GetName(typeof(ImageType), m_imageType), m_devices.ToString("X4"), Enum.GetName(typeof(DownloadStatus), m_downloadStatus));
            return myString;
        }

        private ImageType m_imageType;
        private byte m_devices;
        private DownloadStatus m_downloadStatus;
    }
}
