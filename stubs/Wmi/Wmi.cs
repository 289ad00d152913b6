// Stand-in for WMI (System.Management), which Mono does not implement (its searcher throws
// NotImplementedException). It answers the one query the project makes, Win32_PnPEntity, with a
// plug-and-play entry for each simulated unit that UV1G_SIMULATED_UNITS names
// (e.g. "base:SIM0001,belt:SIM0002") and that is on USB (not while it reboots):
// USB\VID_0925&PID_1456\<serial> for a base station, USB\VID_0925&PID_1457\<serial> for a belt pack.
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly Dictionary<string, object> m_properties = new Dictionary<string, object>();

        internal ManagementObject(string pnpDeviceId)
        {
            m_properties["PNPDeviceID"] = pnpDeviceId;
        }

        public object this[string propertyName]
        {
            get
            {
                object value;
                return m_properties.TryGetValue(propertyName, out value) ? value : null;
            }
        }
    }

    public class ManagementObjectCollection : IEnumerable<ManagementObject>
    {
        private readonly List<ManagementObject> m_objects;
        internal ManagementObjectCollection(List<ManagementObject> objects) { m_objects = objects; }
        public IEnumerator<ManagementObject> GetEnumerator() { return m_objects.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return m_objects.GetEnumerator(); }
    }

    public class ManagementObjectSearcher
    {
        private readonly string m_query;

        public ManagementObjectSearcher(string scope, string queryString)
        {
            m_query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            List<ManagementObject> found = new List<ManagementObject>();
            if (m_query.IndexOf("Win32_PnPEntity", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                foreach (WinUSBNet.SimulatedUnit unit in WinUSBNet.SimulatedUnit.Plugged())
                {
                    if (unit.Present)
                        found.Add(new ManagementObject("USB\\VID_0925&PID_" + (unit.IsBeltPack ? "1457" : "1456") + "\\" + unit.Serial));
                }
            }
            return new ManagementObjectCollection(found);
        }
    }
}
