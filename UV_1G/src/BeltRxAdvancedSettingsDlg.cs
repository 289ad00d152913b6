/*
 * Lets the user view and edit receive attenuation for each beltpack by copying rows of the
 * configuration's BeltPackTable into a bound list of BeltRxAdvancedSettings shown in a banded
 * grid. Setting Configuration fills the list. Edits happen in the grid's combo cells, or through a
 * popup opened by right-clicking the Attenuation header, which writes the chosen index into every
 * selected row. OK copies changed attenuation values back into the table row at the same index,
 * then closes the dialog; Cancel closes without touching the table. The Select All check box and
 * the grid selection keep each other in step.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;


namespace UV_1G
{
    /// <summary>
    /// This class is the dialog for the Beltpack Squelch and Attenuation control.
    /// </summary>
    public class BeltRxAdvancedSettingsDlg : Form
    {
        /// <summary>
        /// Assigned only through Configuration; PopulateList and PopulateDataSet both read its
        /// BeltPackTable.
        /// </summary>
        private Masque1GConfiguration m_configuration;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView rxBandedGridView;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.BindingSource beltRxAdvancedSettingsListBindingSource;
        private System.Windows.Forms.CheckBox checkBoxSelectAll;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBeltId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAttenuation;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox attenuationImageComboBox;
        /// <summary>
        /// Grid data source; item i mirrors BeltPackTable row i, an ordering that PopulateDataSet
        /// relies on when writing back.
        /// </summary>
        private BeltRxAdvancedSettingsList m_list = new BeltRxAdvancedSettingsList();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This is the constructor.
        /// </summary>
        public BeltRxAdvancedSettingsDlg()
        {
            InitializeComponent();

            // Runs after InitializeComponent, which creates the binding source and gives it only
            // the item type; this swaps in the live list.
            beltRxAdvancedSettingsListBindingSource.DataSource = m_list;
        }
        /// <summary>
        /// This property sets the configuration set.
        /// </summary>
        public Masque1GConfiguration Configuration
        {
            set 
            { 
                m_configuration = value; 
                // Each assignment reloads the list from the table and discards any earlier grid
                // edits.
                PopulateList();
            }
        }
        /// <summary>
        /// This method uses the configuration DataSet and puts the values into the
        /// list items.
        /// </summary>
        private void PopulateList()
        {
            Masque1GConfiguration.BeltPackTableDataTable beltPackTable = m_configuration.BeltPackTable;

            // Clearing first keeps rows from piling up when Configuration is set more than once.
            m_list.Clear();

            for (int i = 0; i < beltPackTable.Count; i++)
            {
                Masque1GConfiguration.BeltPackTableRow row = beltPackTable[i];
                // The first argument is the table index i, squelch starts at 0, and attenuation is
                // the value stored in the row.
                m_list.Add(new BeltRxAdvancedSettings(i, row.BeltPackId, 0, row.Attenuation));
            }
        }
        /// <summary>
        /// This method populates the configuration DataSet with the values set in the UI.
        /// </summary>
        private void PopulateDataSet()
        {
            Masque1GConfiguration.BeltPackTableDataTable beltPackTable = m_configuration.BeltPackTable;
            for (int i = 0; i < beltPackTable.Count; i++)
            {
                Masque1GConfiguration.BeltPackTableRow row = beltPackTable[i];

                // Assumes m_list still holds one item per table row in the order PopulateList
                // built it. Only differing values are written, so rows the user left alone are not
                // assigned. The int attenuation is narrowed to UInt16; values come from the 0 to 4
                // combo indices.
                if (row.Attenuation != m_list[i].Attenuation)
                {
                    row.Attenuation = (UInt16)m_list[i].Attenuation;
                }

            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // btnOK carries DialogResult.OK, so the form closes after this copies the values back.
            PopulateDataSet();
        }

        private void gridControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // Left clicks on the header's column button select every row; right clicks are passed
            // to DoShowMenu.
            if (e.Button == MouseButtons.Left)
            {
                // column button clicked, select all rows.
                BandedGridHitInfo hi = rxBandedGridView.CalcHitInfo(new Point(e.X, e.Y));
                if (hi.HitTest == BandedGridHitTest.ColumnButton)
                {
                    rxBandedGridView.SelectAll();
                }
            }

            else if (e.Button == MouseButtons.Right)
            {
                // process context menu.
                DoShowMenu(rxBandedGridView.CalcHitInfo(new Point(e.X, e.Y)));
            }
        }

        /// <summary>
        /// This is the callback when an item is selected in the drop-down list for
        /// attenuation.
        /// </summary>
        /// <param name="index"></param>
        private void AttenuationSelectEvent(int index)
        {
            // get list of selected rows.
            int[] selectedList = rxBandedGridView.GetSelectedRows();

            for (int i = 0; i < selectedList.Length; i++)
            {
                BeltRxAdvancedSettings settings = (BeltRxAdvancedSettings)rxBandedGridView.GetRow(selectedList[i]);

                // A negative index leaves every row unchanged. Choosing "15 dB", the fourth popup
                // entry, gives index 3, stored as Attenuation 3, which the grid's combo then shows
                // as 15 dB.
                if (index >= 0)
                    settings.Attenuation = index;
            }
            // Values were changed on the bound objects directly, so the view is refreshed to
            // display them.
            rxBandedGridView.RefreshData();
        }

        /// <summary>
        /// This is the callback when an item is selected in the drop-down list for
        /// squelch.
        /// </summary>
        /// <param name="index"></param>
        private void SquelchSelectEvent(int index)
        {
            // get list of selected rows.
            int[] selectedList = rxBandedGridView.GetSelectedRows();

            for (int i = 0; i < selectedList.Length; i++)
            {
                BeltRxAdvancedSettings settings = (BeltRxAdvancedSettings)rxBandedGridView.GetRow(selectedList[i]);

                // Entries "0" to "9" arrive as indexes 0 to 9 and are stored as the squelch value
                // unchanged.
                if (index >= 0)
                    settings.Squelch = index;
            }
            rxBandedGridView.RefreshData();
        }
        /// <summary>
        /// This method processes the attenuation drop-down list edit.
        /// </summary>
        /// <param name="hi"></param>
        private void ProcessTxPowerSelection(GridHitInfo hi)
        {
            // use using block so popup is disposed.
            using (ActiveChannelPopup popup = new ActiveChannelPopup())
            {
                int[] selectedList = rxBandedGridView.GetSelectedRows();

                // add event handler for list item click.
                popup.ActiveChannelSelectEvent += new ActiveChannelSelectDelegate(AttenuationSelectEvent);

                // calculate location of popup form.
                Point ptPopup = gridControl1.PointToScreen(hi.HitPoint);
                // hi.HitPoint is in grid client coordinates, so it is converted to screen
                // coordinates to open the popup at the click.
                popup.Location = ptPopup;

                // Entry order has to match the attenuation combo items 0 to 4 in
                // InitializeComponent, because the popup index is stored as the value.
                popup.SetSelectionValues(new string[] { "0  dB", "5  dB", "10 dB", "15 dB", "20 dB" });

                // Modal; AttenuationSelectEvent runs while the popup is open, and the using block
                // disposes it once ShowDialog returns.
                popup.ShowDialog();
            }
        }


        /// <summary>
        /// This method processes the squelch drop-down list edit.
        /// </summary>
        /// <param name="hi"></param>
        private void ProcessSquelchSelection(GridHitInfo hi)
        {
            using (ActiveChannelPopup popup = new ActiveChannelPopup())
            {
                int[] selectedList = rxBandedGridView.GetSelectedRows();

                // add event handler for list item click.
                popup.ActiveChannelSelectEvent += new ActiveChannelSelectDelegate(SquelchSelectEvent);

                // calculate location of popup form.
                Point ptPopup = gridControl1.PointToScreen(hi.HitPoint);
                popup.Location = ptPopup;

                popup.SetSelectionValues(new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9"  });

                popup.ShowDialog();
            }
        }

        /// <summary>
        /// Called when the Rx Attenuation column header text or Squelch header text is
        /// clicked.  Processes the drop-down list for all selected rows.
        /// </summary>
        /// <param name="hi"></param>
        private void DoShowMenu(GridHitInfo hi)
        {
            // Only header hits count, so a right click on a cell does nothing. Columns are matched
            // by their Name strings, so renaming a column in the designer changes which popup
            // opens.
            if (hi.HitTest == GridHitTest.Column)
            {
                if (hi.Column.Name == "colAttenuation")
                {
                    // process att. column selection.
                    ProcessTxPowerSelection(hi);
                }
                else if (hi.Column.Name == "colSquelch")
                {
                    // process squelch column selection.
                    ProcessSquelchSelection(hi);
                }
            }
        }
        private void checkBoxSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the box leaves the current selection as it is.
            if (checkBoxSelectAll.Checked)
                rxBandedGridView.SelectAll();
        }

        private void rxBandedGridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            bool bAllSelected = true;
            // The box is checked only when the selected count reaches the list size; with 4 rows
            // and 3 selected it is cleared. Setting Checked raises
            // checkBoxSelectAll_CheckedChanged, which calls SelectAll on a view that is already
            // fully selected.
            if (rxBandedGridView.SelectedRowsCount < m_list.Count)
                bAllSelected = false;

            checkBoxSelectAll.Checked = bAllSelected;
        }

        private void BeltRxAdvancedSettingsDlg_Load(object sender, EventArgs e)
        {

        }

        private void BeltRxAdvancedSettingsDlg_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // F1 help hands this form and a fixed topic number to ShowHelp.Show.
            ShowHelp.Show(this, 1020);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the binding source, so it is released here before the base Form
            // disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. colBeltId and colAttenuation bind by FieldName to BeltId and
        /// Attenuation. MultiSelect is on, which the popup handlers need to edit several rows at
        /// once. Attenuation combo items map values 0 to 4 to 0 to 20 dB in 5 dB steps.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.attenuationImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.beltRxAdvancedSettingsListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rxBandedGridView = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBeltId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAttenuation = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.checkBoxSelectAll = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.attenuationImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beltRxAdvancedSettingsListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rxBandedGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // attenuationImageComboBox
            // 
            this.attenuationImageComboBox.Appearance.Options.UseTextOptions = true;
            this.attenuationImageComboBox.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.attenuationImageComboBox.AppearanceDropDown.Options.UseTextOptions = true;
            this.attenuationImageComboBox.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.attenuationImageComboBox.AutoHeight = false;
            this.attenuationImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.attenuationImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("0   dB", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("5   dB", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("10 dB", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("15 dB", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("20 dB", 4, -1)});
            this.attenuationImageComboBox.Name = "attenuationImageComboBox";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.beltRxAdvancedSettingsListBindingSource;
            this.gridControl1.Location = new System.Drawing.Point(25, 13);
            this.gridControl1.MainView = this.rxBandedGridView;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(335, 194);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.rxBandedGridView});
            this.gridControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseDown);
            // 
            // beltRxAdvancedSettingsListBindingSource
            // 
            this.beltRxAdvancedSettingsListBindingSource.DataSource = typeof(BeltRxAdvancedSettings);
            // 
            // rxBandedGridView
            // 
            this.rxBandedGridView.Appearance.BandPanel.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.rxBandedGridView.Appearance.BandPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.rxBandedGridView.Appearance.BandPanel.BorderColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.rxBandedGridView.Appearance.BandPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rxBandedGridView.Appearance.BandPanel.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.BandPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rxBandedGridView.Appearance.BandPanel.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.BandPanel.Options.UseBorderColor = true;
            this.rxBandedGridView.Appearance.BandPanel.Options.UseFont = true;
            this.rxBandedGridView.Appearance.BandPanel.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.BandPanelBackground.BackColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.BandPanelBackground.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.rxBandedGridView.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.rxBandedGridView.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.rxBandedGridView.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rxBandedGridView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.rxBandedGridView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.rxBandedGridView.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(154, 190, 243);
            this.rxBandedGridView.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.rxBandedGridView.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rxBandedGridView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.rxBandedGridView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(231, 242, 254);
            this.rxBandedGridView.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.EvenRow.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.rxBandedGridView.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.rxBandedGridView.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.rxBandedGridView.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rxBandedGridView.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.rxBandedGridView.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.rxBandedGridView.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.FilterPanel.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.FilterPanel.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.rxBandedGridView.Appearance.FixedLine.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.rxBandedGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.rxBandedGridView.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.rxBandedGridView.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.rxBandedGridView.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rxBandedGridView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.rxBandedGridView.Appearance.FooterPanel.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.rxBandedGridView.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.rxBandedGridView.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.GroupButton.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.GroupButton.Options.UseBorderColor = true;
            this.rxBandedGridView.Appearance.GroupButton.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.rxBandedGridView.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.rxBandedGridView.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.rxBandedGridView.Appearance.GroupFooter.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.rxBandedGridView.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.rxBandedGridView.Appearance.GroupPanel.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.GroupPanel.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.rxBandedGridView.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.rxBandedGridView.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rxBandedGridView.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.GroupRow.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.GroupRow.Options.UseBorderColor = true;
            this.rxBandedGridView.Appearance.GroupRow.Options.UseFont = true;
            this.rxBandedGridView.Appearance.GroupRow.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.rxBandedGridView.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.rxBandedGridView.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.rxBandedGridView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rxBandedGridView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.rxBandedGridView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.HeaderPanelBackground.BackColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.HeaderPanelBackground.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(106, 153, 228);
            this.rxBandedGridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(208, 224, 251);
            this.rxBandedGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.rxBandedGridView.Appearance.HorzLine.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.OddRow.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.OddRow.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(249, 252, 255);
            this.rxBandedGridView.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(88, 129, 185);
            this.rxBandedGridView.Appearance.Preview.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.Preview.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.Row.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.Row.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.RowSeparator.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
            this.rxBandedGridView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.rxBandedGridView.Appearance.VertLine.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.ViewCaption.BackColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.ViewCaption.Options.UseBackColor = true;
            this.rxBandedGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.rxBandedGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colBeltId,
            this.colAttenuation});
            this.rxBandedGridView.GridControl = this.gridControl1;
            this.rxBandedGridView.Name = "rxBandedGridView";
            this.rxBandedGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.rxBandedGridView.OptionsCustomization.AllowBandMoving = false;
            this.rxBandedGridView.OptionsCustomization.AllowBandResizing = false;
            this.rxBandedGridView.OptionsCustomization.AllowColumnMoving = false;
            this.rxBandedGridView.OptionsCustomization.AllowColumnResizing = false;
            this.rxBandedGridView.OptionsCustomization.AllowFilter = false;
            this.rxBandedGridView.OptionsCustomization.AllowGroup = false;
            this.rxBandedGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.rxBandedGridView.OptionsCustomization.AllowSort = false;
            this.rxBandedGridView.OptionsCustomization.ShowBandsInCustomizationForm = false;
            this.rxBandedGridView.OptionsMenu.EnableColumnMenu = false;
            this.rxBandedGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.rxBandedGridView.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.rxBandedGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.rxBandedGridView.OptionsNavigation.UseTabKey = false;
            this.rxBandedGridView.OptionsSelection.MultiSelect = true;
            this.rxBandedGridView.OptionsView.ColumnAutoWidth = true;
            this.rxBandedGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.rxBandedGridView.OptionsView.EnableAppearanceOddRow = true;
            this.rxBandedGridView.OptionsView.ShowGroupPanel = false;
            this.rxBandedGridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.rxBandedGridView_SelectionChanged);
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "Belt Receivers";
            this.gridBand1.Columns.Add(this.colBeltId);
            this.gridBand1.Columns.Add(this.colAttenuation);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 317;
            // 
            // colBeltId
            // 
            this.colBeltId.AppearanceCell.Options.UseTextOptions = true;
            this.colBeltId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBeltId.AppearanceHeader.Options.UseTextOptions = true;
            this.colBeltId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBeltId.Caption = "Belt Id";
            this.colBeltId.FieldName = "BeltId";
            this.colBeltId.Name = "colBeltId";
            this.colBeltId.OptionsColumn.AllowEdit = false;
            this.colBeltId.Visible = true;
            this.colBeltId.Width = 60;
            // 
            // colAttenuation
            // 
            this.colAttenuation.AppearanceCell.Options.UseTextOptions = true;
            this.colAttenuation.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAttenuation.AppearanceHeader.Options.UseTextOptions = true;
            this.colAttenuation.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAttenuation.Caption = "Attenuation";
            this.colAttenuation.ColumnEdit = this.attenuationImageComboBox;
            this.colAttenuation.FieldName = "Attenuation";
            this.colAttenuation.Name = "colAttenuation";
            this.colAttenuation.OptionsColumn.AllowMove = false;
            this.colAttenuation.Visible = true;
            this.colAttenuation.Width = 257;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(93, 222);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(217, 222);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // checkBoxSelectAll
            // 
            this.checkBoxSelectAll.AutoSize = true;
            this.checkBoxSelectAll.Location = new System.Drawing.Point(12, 224);
            this.checkBoxSelectAll.Name = "checkBoxSelectAll";
            this.checkBoxSelectAll.Size = new System.Drawing.Size(70, 17);
            this.checkBoxSelectAll.TabIndex = 1;
            this.checkBoxSelectAll.Text = "Select All";
            this.checkBoxSelectAll.UseVisualStyleBackColor = true;
            this.checkBoxSelectAll.CheckedChanged += new System.EventHandler(this.checkBoxSelectAll_CheckedChanged);
            // 
            // BeltRxAdvancedSettingsDlg
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(390, 264);
            this.ControlBox = false;
            this.Controls.Add(this.checkBoxSelectAll);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gridControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "BeltRxAdvancedSettingsDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rx Advanced Settings";
            this.Load += new System.EventHandler(this.BeltRxAdvancedSettingsDlg_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.BeltRxAdvancedSettingsDlg_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.attenuationImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beltRxAdvancedSettingsListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rxBandedGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
  
    }
}
