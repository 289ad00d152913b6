/*
 * Holds one device's type, its hardware and composite version strings, and a table of VersionInfo
 * entries keyed by programmable device. Both constructors run CommonInitialization first, so the
 * table exists before any add or lookup. The three-argument constructor then fills the two version
 * strings; otherwise they stay null until their setters run. AddProgrammableDeviceInformation
 * stores or replaces an entry and then raises DeviceAddedEvent, and the indexer reads entries
 * back, giving null for a device never added.
 */
using System.Collections.Generic;

namespace UV_1G
{
    public class DeviceConfiguration
    {
        private DeviceType m_deviceType;
        private string m_deviceHardwareVersion;
        private string m_compositeVersion;
        /// <summary>
        /// Keyed by device, so a second add for the same key replaces the earlier VersionInfo and
        /// Count reports distinct devices only.
        /// </summary>
        private Dictionary<HardwareProgrammableDevice, VersionInfo> m_programmableDevices;
        public delegate void DeviceAddedDelegate();
        private DeviceAddedDelegate m_deviceAddedEvent;

        public DeviceConfiguration(DeviceType deviceType)
        {
            CommonInitialization(deviceType);
        }

        public DeviceConfiguration(DeviceType deviceType, string hardwareVersion, string compositeVersion)
        {
            CommonInitialization(deviceType);
            m_deviceHardwareVersion = hardwareVersion;
            m_compositeVersion = compositeVersion;
        }

        private void CommonInitialization(DeviceType deviceType)
        {
            m_deviceType = deviceType;
            m_programmableDevices = new Dictionary<HardwareProgrammableDevice, VersionInfo>();
        }

        public DeviceType Device
        {
            get
            {
                return m_deviceType;
            }
        }

        public string DeviceHardwareVersion
        {
            get
            {
                return m_deviceHardwareVersion;
            }

            set
            {
                m_deviceHardwareVersion = value;
            }
        }

        public string DeviceCompositeVersion
        {
            get
            {
                return m_compositeVersion;
            }

            set
            {
                m_compositeVersion = value;
            }
        }

        public void AddProgrammableDeviceInformation(HardwareProgrammableDevice deviceType, VersionInfo info)
        {
            // Indexer assignment rather than Add, so a repeated device overwrites its entry
            // instead of throwing.
            m_programmableDevices[deviceType] = info;

            // The field is null until a handler subscribes. Handlers run synchronously after the
            // store, so they already see the new entry.
            if (m_deviceAddedEvent != null)
            {
                m_deviceAddedEvent();
            }
        }

        public VersionInfo this[HardwareProgrammableDevice device]
        {
            get
            {
                VersionInfo versionInfo = null;
                // The bare catch turns the KeyNotFoundException for an absent device, or the
                // ArgumentNullException for a null key, into a null result.
                try
                {
                    versionInfo = m_programmableDevices[device];
                }
                catch
                {
                    ;
                }
                return versionInfo;
            }
        }

        public int Count
        {
            get
            {
                return m_programmableDevices.Count;
            }
        }

        /// <summary>
        /// Handlers are stored as passed. Removal matches, since delegate equality compares
        /// target and method.
        /// </summary>
        public event DeviceAddedDelegate DeviceAddedEvent
        {
            add
            {
                m_deviceAddedEvent += value;
            }

            remove
            {
                m_deviceAddedEvent -= value;
            }
        }
    }
}
