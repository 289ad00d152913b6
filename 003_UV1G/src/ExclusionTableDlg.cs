using System.Windows.Forms;

namespace UV_1G
{
    /// <summary>
    /// Edits the configuration's frequency exclusion bands (ExclusionTable: start, stop, exclude),
    /// which the base station and belt pack tabs check their frequencies against. The grid edits
    /// the table in place; rows can be added and deleted.
    /// </summary>
    public partial class ExclusionTableDlg : Form
    {
        public ExclusionTableDlg(Masque1GConfiguration configuration)
        {
            InitializeComponent();
            gridExclusions.DataSource = configuration.ExclusionTable;
        }

        private void ExclusionTableDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A row still being edited is committed to the table.
            gridExclusions.EndEdit();
            BindingContext[gridExclusions.DataSource].EndCurrentEdit();
        }
    }
}
