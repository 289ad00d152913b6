/*
 * Edits per-receiver squelch and attenuation for the receivers table of a configuration in a grid
 * dialog. Setting Configuration copies each receiver row into m_list, which the grid is bound to,
 * and all edits change those list items. Only the OK button writes them back into the table rows,
 * so Cancel discards them. Right-clicking the Squelch or Attenuation column header opens a popup
 * whose chosen index is applied to every selected row. The Select All checkbox and the grid
 * selection are kept in step by the two selection handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UV_1G
{
    public partial class BaseRxAdvancedSettingsDlg : Form
    {
        #region Instance Variables
        private Masque1GConfiguration m_configuration;
        /// <summary>
        /// Working copy shown in the grid, with one entry per receiver row in table order, so entry
        /// i belongs to table row i.
        /// </summary>
        private BaseRxAdvancedSettingsList m_list = new BaseRxAdvancedSettingsList();
        #endregion

        #region Constructors
        public BaseRxAdvancedSettingsDlg()
        {
            InitializeComponent();

            // Rebinding to this instance replaces the design-time type, so the grid shows and
            // edits m_list.
            baseRxAdvancedSettingsListBindingSource.
                DataSource = m_list;
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Write-only, and it must be set before OK is pressed because PopulateDataSet reads
        /// m_configuration.
        /// </summary>
        public Masque1GConfiguration Configuration
        {
            set
            {
                m_configuration = value;
                PopulateList();
            }
        }
        #endregion

        #region Private methods
        private void PopulateList()
        {
            Masque1GConfiguration.ReceiversDataTable dt = m_configuration.Receivers as Masque1GConfiguration.ReceiversDataTable;
            
            m_list.Clear();
            for (int i = 0; i < dt.Count; ++i )
            {
                Masque1GConfiguration.ReceiversRow row = dt[i] as Masque1GConfiguration.ReceiversRow;
                // Receiver ids are one-based, so table row 0 is shown as receiver 1.
                m_list.Add(new BaseRxAdvancedSettings(i + 1, row.Squelch, row.Attenuation));
            }
        }

        /// <summary>
        /// Relies on m_list still matching the table row for row, as PopulateList built it. Only
        /// fields whose values differ are assigned, so unchanged rows are left untouched.
        /// </summary>
        private void PopulateDataSet()
        {
            Masque1GConfiguration.ReceiversDataTable dt = m_configuration.Receivers as Masque1GConfiguration.ReceiversDataTable;
            for (int i = 0; i < dt.Count; ++i)
            {
                Masque1GConfiguration.ReceiversRow row = dt[i] as Masque1GConfiguration.ReceiversRow;

                // The list holds ints and the row holds ushort, hence the casts.
                if (row.Squelch != m_list[i].Squelch)
                    row.Squelch = (ushort)m_list[i].Squelch;

                if (row.Attenuation != m_list[i].Attenuation)
                    row.Attenuation = (ushort)m_list[i].Attenuation;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            PopulateDataSet();
        }

        private void gridControl1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitInfo hi =
                    rxBandedGridView.CalcHitInfo(new Point(e.X, e.Y));

                // A left click on the band header selects every row.
                if (hi.HitTest == DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitTest.Band)
                {
                    rxBandedGridView.SelectAll();
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                // Right clicks go to DoShowMenu, which acts only on column headers.
                DoShowMenu(rxBandedGridView.CalcHitInfo(new Point(e.X, e.Y)));
            }
        }

        /// <summary>
        /// The index is stored directly as attenuation. Index 2 therefore lines up with the grid
        /// combo box item "10 dB", whose value is also 2. A negative index leaves the rows
        /// unchanged.
        /// </summary>
        void AttenuationSelectEvent(int index)
        {
            int[] selectedRows = rxBandedGridView.GetSelectedRows();

            for (int i = 0; i < rxBandedGridView.SelectedRowsCount; ++i)
            {
                BaseRxAdvancedSettings row = rxBandedGridView.GetRow(selectedRows[i])
                    as BaseRxAdvancedSettings;
                
                if (index >= 0)
                    row.Attenuation = index;
            }
            // The items were changed directly rather than through an editor, so the view must be
            // refreshed to show the new values.
            rxBandedGridView.RefreshData();
        }

        void SquelchSelectEvent(int index)
        {
            int[] selectedRows = rxBandedGridView.GetSelectedRows();

            for (int i = 0; i < rxBandedGridView.SelectedRowsCount; ++i)
            {
                BaseRxAdvancedSettings row = rxBandedGridView.GetRow(selectedRows[i])
                    as BaseRxAdvancedSettings;

                if (index >= 0)
                    row.Squelch = index;
            }
            rxBandedGridView.RefreshData();
        }

        /// <summary>
        /// Opens the popup at the clicked header, converted to screen coordinates, with the five
        /// attenuation labels, and routes the choice to AttenuationSelectEvent.
        /// </summary>
        private void ProcessTxPowerSelection(DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi)
        {
            using (ActiveChannelPopup dlg = new ActiveChannelPopup())
            {
                int[] selectedRows = rxBandedGridView.GetSelectedRows();

                dlg.ActiveChannelSelectEvent +=
                    new ActiveChannelSelectDelegate(this.AttenuationSelectEvent);

                Point point = gridControl1.PointToScreen(hi.HitPoint);
                dlg.Location = point;
                dlg.SetSelectionValues(new string[]
                {
                    "0  dB",
                    "5  dB",
                    "10 dB",
                    "15 dB",
                    "20 dB"
                });
                dlg.ShowDialog();
            }
        }

        private void ProcessSquelchSelection(DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi)
        {
            using (ActiveChannelPopup dlg = new ActiveChannelPopup())
            {
                int[] selectedRows = rxBandedGridView.GetSelectedRows();

                dlg.ActiveChannelSelectEvent +=
                    new ActiveChannelSelectDelegate(SquelchSelectEvent);

                Point point = gridControl1.PointToScreen(hi.HitPoint);
                dlg.Location = point;
                // The labels run from 0 to 9, so the index passed to SquelchSelectEvent equals the
                // squelch value, which matches the spin editor maximum of 9.
                dlg.SetSelectionValues(new string[]
                {
                    "0",
                    "1",
                    "2",
                    "3",
                    "4",
                    "5",
                    "6",
                    "7",
                    "8",
                    "9"
                });
                dlg.ShowDialog();
            }
        }


        /// <summary>
        /// Headers are matched by the column's control Name, so renaming a column disables its
        /// popup.
        /// </summary>
        private void DoShowMenu(DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi)
        {
            if (hi.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Column)
            {
                if (hi.Column.Name == "colAttenuation")
                {
                    ProcessTxPowerSelection(hi);
                }
                else if (hi.Column.Name == "colSquelch")
                {
                    ProcessSquelchSelection(hi);
                }
            }
        }
        #endregion

        /// <summary>
        /// Unchecking the box does not clear the selection; only checking it has an effect.
        /// </summary>
        private void checkBoxSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxSelectAll.Checked)
            {
                rxBandedGridView.SelectAll();
            }
        }

        private void rxBandedGridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            bool select_state = true;

            // The box is checked only when every row is selected. Setting Checked to true fires
            // CheckedChanged, which calls SelectAll on rows that are already all selected.
            if (rxBandedGridView.SelectedRowsCount < m_list.Count)
            {
                select_state = false;
            }
            checkBoxSelectAll.Checked = select_state;
        }

        private void BaseRxAdvancedSettingsDlg_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp.Show(this, 1001);
        }
    }
}
