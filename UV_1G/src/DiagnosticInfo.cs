/*
 * Read-only description of one diagnostic counter: its numeric id, its display name and its unit
 * text, where the unit may be empty.
 */
namespace UV_1G
{
    public class DiagnosticInfo
    {
        private uint m_id;
        private string m_counterName;
        private string m_unit;

        public DiagnosticInfo(uint id, string counterName, string unit)
        {
            m_id = id;
            m_counterName = counterName;
            m_unit = unit;
        }

        public uint Id
        {
            get { return m_id; }
        }

        public string CounterName
        {
            get { return m_counterName; }
        }

        public string Unit
        {
            get { return m_unit; }
        }

        /// <summary>
        /// Returns only the name, so list controls that show the object as text display the counter
        /// name.
        /// </summary>
        public override string ToString()
        {
            return m_counterName;
        }
    }
}
