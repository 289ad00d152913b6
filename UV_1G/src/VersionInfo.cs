/*
 * Pairs a firmware and a hardware version string. Both are set once in the constructor and exposed
 * through read-only properties with no validation, so either may be null.
 */
namespace UV_1G
{
    public class VersionInfo
    {
        private string m_firmwareVersion;
        private string m_hardwareVersion;

        public VersionInfo(string firmwareVersion, string hardwareVersion)
        {
            m_firmwareVersion = firmwareVersion;
            m_hardwareVersion = hardwareVersion;
        }

        public string firmwareVersion
        {
            get
            {
                return m_firmwareVersion;
            }
        }

        public string hardwareVersion
        {
            get
            {
                return m_hardwareVersion;
            }
        }
    }
}
