using System;
using System.Reflection;
using System.Windows.Forms;

namespace UV_1G
{
    /// <summary>
    /// Shows the program's version and the firmware versions the connected unit reported.
    /// UpdateVersions re-reads the dictionary, so the list follows replies that arrive while the
    /// box is open.
    /// </summary>
    public partial class AboutBox : Form
    {
        private DeviceType m_deviceType;
        private VersionDictionary m_versions;

        public AboutBox(DeviceType deviceType, VersionDictionary versions)
        {
            InitializeComponent();
            m_deviceType = deviceType;
            m_versions = versions;
            labelProgram.Text = "UV-1G Configuration and Monitoring  Version " + Assembly.GetExecutingAssembly().GetName().Version;
            UpdateVersions();
        }

        public void UpdateVersions()
        {
            string version;

            listVersions.Items.Clear();
            foreach (VersionIds id in Enum.GetValues(typeof(VersionIds)))
            {
                if (m_versions.TryGetValue(id, out version))
                    listVersions.Items.Add(new ListViewItem(new string[] { id.ToString(), version }));
            }
            // An empty dictionary means no unit has answered: the device type is then only a default.
            if (listVersions.Items.Count == 0)
                labelUnit.Text = "No unit connected";
            else
                labelUnit.Text = m_deviceType == DeviceType.Base ? "Connected unit: Base Station" : "Connected unit: Belt Pack";
        }
    }
}
