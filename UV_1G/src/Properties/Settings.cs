using System.Configuration;

namespace UV_1G.Properties
{
    /// <summary>
    /// The user's settings, kept between runs.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the one shared instance, so reads and writes from several threads
        /// take a lock.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool AutoLog
        {
            // Unboxes the stored value; until a user value is saved, the default "False" gives
            // false.
            get { return (bool)this["AutoLog"]; }
            set { this["AutoLog"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int BaseUploadMode
        {
            get { return (int)this["BaseUploadMode"]; }
            set { this["BaseUploadMode"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int BeltUploadMode
        {
            get { return (int)this["BeltUploadMode"]; }
            set { this["BeltUploadMode"] = value; }
        }
    }
}
