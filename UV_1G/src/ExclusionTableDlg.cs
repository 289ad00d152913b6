using System.Linq;
using System.Windows.Forms;

namespace UV_1G
{
    /// <summary>
    /// Edits the configuration's frequency exclusion bands (ExclusionTable: start, stop, exclude),
    /// which the base station and belt pack tabs check their frequencies against. The grid holds
    /// the bands (Mono's grid, bound to the table, adds a band on entering its add-row line and
    /// writes the typed one past the list's end) and hands them to the table on closing; rows can
    /// be added and deleted.
    /// </summary>
    public partial class ExclusionTableDlg : Form
    {
        private readonly Masque1GConfiguration.ExclusionTableDataTable m_table;

        public ExclusionTableDlg(Masque1GConfiguration configuration)
        {
            InitializeComponent();
            colStart.ValueType = colStop.ValueType = typeof(decimal);
            m_table = configuration.ExclusionTable;
            foreach (Masque1GConfiguration.ExclusionTableRow row in m_table)
                gridExclusions.Rows.Add(row.StartFreqMHz, row.StopFreqMHz, row.Exclude);
        }

        private void ExclusionTableDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A row still being edited is committed to the grid; the grid's bands are then written to the table.
            gridExclusions.EndEdit();
            object[][] bands = gridExclusions.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray()).ToArray();
            // Bands as they were leave the table, and the configuration, unchanged.
            if (bands.Length == m_table.Count &&
                bands.Zip(m_table.Cast<System.Data.DataRow>(), (b, t) => b.SequenceEqual(t.ItemArray)).All(same => same))
                return;
            m_table.Clear();
            foreach (object[] band in bands)
                m_table.Rows.Add(band);
        }
    }
}
