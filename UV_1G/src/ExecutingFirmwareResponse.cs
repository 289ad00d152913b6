/*
 * Decodes which device answered, whether it is running the secondary bootloader or the
 * application, and the bootloader's status. All three come from single bytes at offsets 4, 5 and 6
 * when Length is 3. Otherwise they stay 0, which reads as BaseStation, SecondaryBootloader and
 * AppFirmwareExecuting.
 */
using System;

namespace UV_1G
{
    public class ExecutingFirmwareResponse : MasqueRxMessage
    {

        public enum DeviceTypeEnum
        {
            BaseStation = 0,
            BeltPack,
        }

        public enum ExecutingFirmwareType
        {
            SecondaryBootloader = 0,
            Application,
        }

        /// <summary>
        /// Values follow the wire byte. 0 means the application is executing; 1 to 5 describe a
        /// requested, running, interrupted or invalid download.
        /// </summary>
        public enum BootloaderStatus
        {
            AppFirmwareExecuting = 0,
            NoApp_DownloadRequested,
            DownloadRequested,
            DownloadInProgress,
            DownloadInterrupted,
            DownloadInvalid,
        };

        public ExecutingFirmwareResponse(byte[] message) : base(message)
        {
            if (Length == 3)
            {
                m_deviceType = (DeviceTypeEnum)m_message[4];
                m_firmwareType = (ExecutingFirmwareType)m_message[5];
                m_bootloadStatus = (BootloaderStatus)m_message[6];
            }
        }

        public DeviceTypeEnum DeviceType
        {
            get { return m_deviceType; }
        }
        public ExecutingFirmwareType FirmwareType
        {
            get { return m_firmwareType; }
        }
        public BootloaderStatus Status
        {
            get { return m_bootloadStatus; }
        }

        public override string ToString()
        {
            // Bytes with no enum member print as blank names because Enum.GetName returns null for
            // them.
            string myString = String.Format("0x{0} - Executing Firmware Response - Device: {1}  Type: {2} Bootloader Status: {3}", MessageId.ToString("X4"), Enum.GetName(typeof(DeviceTypeEnum), m_deviceType), Enum.GetName(typeof(ExecutingFirmwareType), m_firmwareType), Enum.GetName(typeof(BootloaderStatus), m_bootloadStatus));
            return myString;
        }

        private DeviceTypeEnum m_deviceType;
        private ExecutingFirmwareType m_firmwareType;
        private BootloaderStatus m_bootloadStatus;
    }
}
