/*
 * Hosts the base station settings page. It has two banded grids, one for transmitter rows and one
 * for receiver rows, plus two vertical grids for grouped settings, all bound through three
 * BindingSources to the Masque1GConfiguration passed in via SetDataSet. Row validation checks
 * transmitter and receiver frequencies against the exclusion bands marked Exclude.
 * Transmitter-side changes refresh every receiver row so its display is re-evaluated.
 * UpdateDataSets commits the grids in a fixed order and stops at the first banded grid whose
 * current row fails validation. F1 handlers and the public ProcessVGridControl methods map the
 * focused row, or the row under the mouse, to a help topic number.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DirectTune;
using DevExpress.CustomEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace UV_1G
{
    public partial class BaseStationCntrl : UserControl
    {
        /// <summary>
        /// Builds the controls, reads the screen DPI, records the spinner's default colors and
        /// hooks the extra spinner handlers; everything after InitializeComponent depends on the
        /// controls it creates, so that call must stay first.
        /// </summary>
        public BaseStationCntrl()
        {
            InitializeComponent();

            // A Graphics is created only to read the horizontal DPI, and the finally block
            // disposes it even when reading throws.
            Graphics g = this.CreateGraphics();
            try
            {
                float x = (float)g.DpiX;
                float y = (float)g.DpiY;
                xDPI = (float)x;
            }
            finally
            {
                g.Dispose();
            }

            // save default color for frequency spinners
            m_back = txFreqSpin.Appearance.BackColor;
            m_fore = txFreqSpin.Appearance.ForeColor;

            // add additional event handlers for the custom frequency spinners
            txFreqSpin.EditValueChanged += new EventHandler(txFreqSpin_EditValueChanged);
            // These handlers run on each value change inside the spinner itself, separately from
            // the row validation events of the grids.
            rxFreqSpin.EditValueChanged += new EventHandler(rxFreqSpin_EditValueChanged);

            // process High DPI
            if (xDPI == 120)
            {
                // Layout is adjusted only at exactly 120 DPI, which is 125% of the 96 DPI
                // baseline; 96, 144 or any other value keeps the designer widths.
                RecalcVerticalGridsWidth();
            }
        }

        /// <summary>
        /// Holds the bound configuration and stays null until SetDataSet runs; the validation and
        /// cell handlers dereference it, so they must not fire before a dataset is set.
        /// </summary>
        Masque1GConfiguration m_dataset = null;
        Color m_back = Color.Empty;
        Color m_fore = Color.Empty;
        /// <summary>
        /// Horizontal DPI read once in the constructor and only compared against 120.
        /// </summary>
        float xDPI;

        /// <summary>
        /// Row names such as micGainRow or ch12WireTypeRow are compared as strings by the handlers
        /// below, so renaming a row in the designer silently breaks help lookup or the two-wire
        /// sync.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spin1to11Spin;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow micHeadsetCategoryRow;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow uiDisplayCategoryRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow blackoutModeRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lcdBacklightRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lcdBrightnessRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lcdContrastRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow ledsBrightnessRow;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow baseModeCategoryRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow baseModeRow;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView txBandedGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTxId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFrequencyMHz1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPower;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEnabled1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView rxBandedGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReceiverId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFrequencyMHz;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEnabled;
        private Masque1GConfiguration baseStation1;
        private System.Windows.Forms.BindingSource bindingSourceTx;
        private System.Windows.Forms.BindingSource bindingSourceRx;
        private System.Windows.Forms.BindingSource bindingTxConfig;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox blackoutModeCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox lcdBacklightCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox earphoneModeCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox intercomInterfaceCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox headphoneModeCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox masterSlaveCombo;
        private DevExpress.CustomEditors.RepositoryItemFloatSpinEdit txFreqSpin;
        private DevExpress.CustomEditors.RepositoryItemFloatSpinEdit rxFreqSpin;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow passodeEnable;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox txPowerCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox TxAntennaOutputCombo;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControl2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit gainSpinEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox6;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow auxRoutingCategoryRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow ic2RoutingRow;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow intercomCategoryRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow ic1TypeRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow ic2TypeRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow ic1InGainRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow ic1OutGainRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow ic2InGainRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow ic2OutGainRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow auxInGainRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow auxOutGainRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow ic1RoutingRow;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow saCategoryRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow saOutGainRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow passcodeRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow ch12WireTypeRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow ch22WireTypeRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox TwoWireTypeCombo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPower1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinBrightness;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox auxModeItems;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow auxGainCategoryRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rxEnableEdit;
        private DevExpress.CustomEditors.RepositoryItemBaseTxSpinEdit BaseTxSpinEdit;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow micGainRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow headsetSettingRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow headsetModeRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spin0t011Spin;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spin0to11Spin;
        private System.Windows.Forms.Button btnRxAdvancedSettings;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow softkeyCategoryRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rx1SoftLeftRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rx1SoftRightRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rx2SoftLeftRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rx2SoftRightRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rx3SoftLeftRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rx3SoftRightRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rx4SoftLeftRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rx4SoftRightRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rx5SoftLeftRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rx5SoftRightRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rx6SoftLeftRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rx6SoftRightRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ImageComboBoxSoftKeys;

        /// <summary>
        /// Fixed highlight colors and minimum frequency spacing, readonly so they never change
        /// after construction; 0.025 equals 25 kHz when read in MHz like the FrequencyMHz fields.
        /// </summary>
        private readonly Color m_harmonic3rdBackColor = Color.Orange;
        private readonly Color m_txSpacingBackColor = Color.Yellow;
        private readonly Color m_exclusionBackColor = Color.Red;
        private readonly decimal m_minFreqSpacing = .025M;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Gives each vertical grid a 160-pixel header column and lets the value column take the
        /// rest minus a 5-pixel margin; for example, a grid 400 pixels wide gets RecordWidth 400 -
        /// (160 + 5) = 235. It uses the current Width, so it must run after the grids have their
        /// size.
        /// </summary>
        void RecalcVerticalGridsWidth()
        {
            vGridControl1.RowHeaderWidth = 160;
            vGridControl1.RecordWidth = vGridControl1.Width - (vGridControl1.RowHeaderWidth + 5);

            vGridControl2.RowHeaderWidth = 160;
            vGridControl2.RecordWidth = vGridControl2.Width - (vGridControl2.RowHeaderWidth + 5);
        }


        /// <summary>
        /// Write-only property that rebinds the whole control to a new configuration.
        /// </summary>
        public Masque1GConfiguration SetDataSet
        {
            set
            {
                // hide editors before dataset changed. Fix a component error
                // where spinner edits make all selected rows in the grid to
                // change values to the spinner value
                txBandedGridView.HideEditor();
                rxBandedGridView.HideEditor();

                vGridControl1.HideEditor();
                vGridControl2.HideEditor();

                m_dataset = value;

                // All three binding sources share one configuration object, so tx rows, rx rows
                // and the vertical-grid settings all edit the same dataset.
                bindingSourceTx.DataSource = value;
                bindingSourceRx.DataSource = value;
                bindingTxConfig.DataSource = value;

                // A null value throws NullReferenceException here, after the bindings have already
                // been pointed at null.
                m_dataset.Initialized += new EventHandler(dataset_Initialized);
            }
        }

        private void dataset_Initialized(object sender, EventArgs e)
        { 
        }

        #region Multi Frequency Band

        /// <summary>
        /// Runs on every value change of an rx frequency spinner; sender is the in-place
        /// FloatSpinEdit, and its current Value is what gets checked.
        /// </summary>
        private void rxFreqSpin_EditValueChanged(object sender, EventArgs e)
        {
            FloatSpinEdit spin = (FloatSpinEdit)sender;

            // The checks run in order: exclusion first, then spacing, then third-order harmonic. A
            // later check is skipped once an earlier one returns true.
            if (!RxCheckForExclusion(spin, spin.Value))
            {
                if (!RxCheckForFreqsToClose(spin, spin.Value))
                    RxCheckFor3rdOrderHarmonic(spin, spin.Value);
            }

            // Repaints the tx grid whatever the checks returned.
            txBandedGridView.Invalidate();
        }

        /// <summary>
        /// Copies an edited value from the column named colFrequencyMHz into the BeltPackTable row
        /// with the same index as the row handle.
        /// </summary>
        private void advBandedGridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.Name == "colFrequencyMHz")
            {
                // this is Belt Pack tab
                if (e.RowHandle >= 0 && e.RowHandle < 6)
                {
                    // Only handles 0 to 5 reach here; negative handles and handles of 6 or more
                    // are ignored. The cast throws InvalidCastException unless Value is a boxed
                    // decimal.
                    Masque1GConfiguration.BeltPackTableRow row = m_dataset.BeltPackTable[e.RowHandle];
                    row.FreqMHz = (decimal)e.Value;
                }
            }
        }

        /// <summary>
        /// Rejects a tx row whose frequency lies inside any exclusion band marked Exclude, and
        /// skips bands with Exclude false. The bounds are inclusive: with a band from 470 to 480, a
        /// frequency of exactly 480 is rejected and 480.025 is accepted.
        /// </summary>
        private void txBandedGridView_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // The row handle is used directly as the index into Tx, so grid row order is expected
            // to match table order.
            Masque1GConfiguration.TxRow t = m_dataset.Tx[e.RowHandle];
            int i;

            // 1st
            // check the new tx freq on the eclusion table
            for (i = 0; i < m_dataset.ExclusionTable.Count; i++)
            {
                Masque1GConfiguration.ExclusionTableRow er = m_dataset.ExclusionTable[i];
                if (er.Exclude)
                {
                    if (t.FrequencyMHz >= er.StartFreqMHz && t.FrequencyMHz <= er.StopFreqMHz)
                    {
                        e.Valid = false;
                        e.ErrorText = "Tx Frequency is in an Exclusion Band!";
                        // Stops at the first matching band, since one error text is enough.
                        break;
                    }
                }
            }

            // 2nd 
            if (e.Valid)
            {
                // update rx rows so the exclusion and withing the 25K frequency spacing is also taken into account
                i = 0;
                // Only a valid row triggers this refresh of every rx row. An invalid row goes to
                // txBandedGridView_InvalidRowException instead, which refreshes the rx rows when
                // the edit is cancelled.
                for (; i < rxBandedGridView.RowCount; i++)
                {
                    rxBandedGridView.RefreshRow(i);
                }
            }
        }

        /// <summary>
        /// Applies the same inclusive exclusion-band test as the tx side to the receiver row at the
        /// same index; unlike the tx side, it refreshes nothing afterwards.
        /// </summary>
        private void rxBandedGridView_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            Masque1GConfiguration.ReceiversRow r = m_dataset.Receivers[e.RowHandle];
            int i;

            // check the new Rx freq on the eclusion table
            for (i = 0; i < m_dataset.ExclusionTable.Count; i++)
            {
                Masque1GConfiguration.ExclusionTableRow er = m_dataset.ExclusionTable[i];
                if (er.Exclude)
                {
                    if (r.FrequencyMHz >= er.StartFreqMHz && r.FrequencyMHz <= er.StopFreqMHz)
                    {
                        e.Valid = false;
                        e.ErrorText = "Rx Frequency is in an Exclusion Band!";
                        break;
                    }
                }
            }
        }

        #endregion Multi Frequency Band

        /// <summary>
        /// Hides the combo box editor control as soon as a value is picked.
        /// </summary>
        private void repositoryItemImageComboBox6_SelectedValueChanged(object sender, EventArgs e)
        {
            ImageComboBoxEdit ice = (ImageComboBoxEdit)sender;
            ice.Hide();
        }

        /// <summary>
        /// For a collapsed row that has children, the value cell shows a one-line summary of the
        /// children; for example, children captioned In and Out with display values 5 and 7 give
        /// "In - 5, Out - 7". An expanded parent shows an empty cell because its children show the
        /// values, and rows without children keep the default text.
        /// </summary>
        private void vGridControl2_CustomDrawRowValueCell(object sender, CustomDrawRowValueCellEventArgs e)
        {
            if (e.Row.Expanded == false && e.Row.ChildRows.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                
                // join the captions together
                for (int i = 0; i < e.Row.ChildRows.Count; i++)
                {
                    if (i > 0) sb.Append(", ");
                    string s;

                    // When a child's Tag is set, it replaces the caption as the label; the Tag
                    // must then be a string or the cast throws.
                    if (e.Row.ChildRows[i].Tag == null)
                        s = e.Row.ChildRows[i].Properties.Caption;
                    else
                        s = (string)e.Row.ChildRows[i].Tag;

                    sb.Append(s);
                    sb.Append(" - ");
                    // GetDisplayText formats the value through the child's own editor, so combo
                    // values appear as their display text rather than the stored value.
                    sb.Append(e.Row.ChildRows[i].Properties.RowEdit.GetDisplayText(e.Row.ChildRows[i].Properties.Value));
                }
                e.CellText = sb.ToString();
            }
            else if (e.Row.ChildRows.Count > 0)
            {
                e.CellText = "";
            }
        }

        private void vGridControl1_RowChanging(object sender, RowChangingEventArgs e)
        {
            // Stops focus from landing on category rows in vGridControl1, while other change types
            // still pass. Because it tests GetType equality, subclasses of CategoryRow are not
            // blocked.
            if (e.Row.GetType() == typeof(CategoryRow) && e.ChangeType == RowChangeTypeEnum.Focus)
            {
                e.CanChange = false;
            }
        }

        /// <summary>
        /// Keeps the two 2-wire type rows equal: changing either one copies the new value into the
        /// other.
        /// </summary>
        private void vGridControl1_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {

            // Writes the name of each changing row to the console.
            Console.WriteLine("Row Name - {0}", e.Row.Name);

            if (e.Row.Name == "ch12WireTypeRow")
            {
                ch22WireTypeRow.Properties.Value = e.Value; 
            }
            else if (e.Row.Name == "ch22WireTypeRow")
            {
                ch12WireTypeRow.Properties.Value = e.Value; 
            }
        }

        #region Data commit methods

        /// <summary>
        /// Commits pending edits in order: the tx grid, the rx grid, then both vertical grids. It
        /// returns false as soon as the tx or rx current row fails validation, and the later grids
        /// are then left uncommitted. The vertical grids' results are not checked, so true only
        /// means both banded grids accepted their rows.
        /// </summary>
        public bool UpdateDataSets()
        {
            bool ret = true;

            // PostEditor pushes the open editor's value into the row before UpdateCurrentRow
            // validates it; without it, a value still sitting in the editor would be missed.
            txBandedGridView.PostEditor();
            ret = txBandedGridView.UpdateCurrentRow();

            if (ret)
            {
                rxBandedGridView.PostEditor();
                ret = rxBandedGridView.UpdateCurrentRow();
            }

            if (ret)
            {
                // force the grids to update the dataset.
                // validation needs this.
                vGridControl1.PostEditor();

                vGridControl2.PostEditor();

                vGridControl1.UpdateFocusedRecord();
                vGridControl2.UpdateFocusedRecord();
            }

            return ret;
        }

        /// <summary>
        /// Raised when txBandedGridView_ValidateRow marks a row invalid; the question defaults to
        /// No.
        /// </summary>
        private void txBandedGridView_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;

            DialogResult result = MessageBox.Show(e.ErrorText + " Do you want to correct the value?", e.WindowCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2);
            // No cancels the edit on the TxRow, which restores its fields to their values before
            // the edit, and lets focus leave the row. It then refreshes every rx row so they
            // reflect the restored tx value.
            if (result == DialogResult.No)
            {
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;

                Masque1GConfiguration.TxRow r = (Masque1GConfiguration.TxRow)txBandedGridView.GetDataRow(e.RowHandle);
                r.CancelEdit();

                int i = 0;
                for (; i < rxBandedGridView.RowCount; i++)
                {
                    rxBandedGridView.RefreshRow(i);
                }
            }
            else
            {
                // Yes leaves the invalid row in place so the user can correct the value.
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            }
        }

        #endregion Data commit methods

        #region ToggleEnableDisable

        /// <summary>
        /// Posts the check box value immediately instead of when the row is left, so the rx rows
        /// refreshed next see the new enabled state.
        /// </summary>
        private void repositoryItemCheckEdit2_CheckedChanged(object sender, EventArgs e)
        {
            txBandedGridView.PostEditor();

            for (int i = 0; i < rxBandedGridView.RowCount; i++ )
            {
                rxBandedGridView.RefreshRow(i);
            }
        }

        #endregion ToggleEnableDisable


        /// <summary>
        /// Refreshes only the rx row whose handle equals the newly focused tx row handle.
        /// </summary>
        private void txBandedGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            rxBandedGridView.RefreshRow(e.FocusedRowHandle);
        }

        #region OnlineHelp

        // The method below handles the grid KeyDown event
        private void txBandedGridView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.KeyCode == Keys.F1)
            {
                // Obtain hit information to know where the mouse cursor is
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi =
                view.CalcHitInfo(view.GridControl.PointToClient(MousePosition));
                // Display online help if the mouse cursor is over a cell
                if (hi.InRowCell && hi.Column.FieldName == "colTxId")
                {
                    FileInfo fiFileName = new FileInfo(Application.ExecutablePath);
                    // The help file is looked for in the executable's own folder, and the topic id
                    // is passed as a string with HelpNavigator.TopicId.
                    string HelpStringCHM = fiFileName.DirectoryName + "\\CalteTix Designs UV-1G App.chm";

                    Help.ShowHelp(this, HelpStringCHM, HelpNavigator.TopicId, "1000");
                }
            }
        }
        
        /// <summary>
        /// Each F1 handler passes a fixed topic number for its editor; tx frequency, tx enable and
        /// tx power share one topic, while rx frequency and rx enable share another.
        /// </summary>
        private void txFreqSpin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.Show(this, 1000);
            }
        }

        private void repositoryItemCheckEdit2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.Show(this, 1000);
            }
        }

        private void txPowerCombo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.Show(this, 1000);
            }
        }

        private void rxFreqSpin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.Show(this, 1001);
            }
        }

        private void rxEnableEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.Show(this, 1001);
            }
        }

        /// <summary>
        /// This spin editor is shared by several rows, so the focused row's name picks the topic;
        /// all four intercom gain rows share one topic, and any other focused row shows no help.
        /// </summary>
        private void spin1to11Spin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                if (vGridControl1.FocusedRow.Name == "micGainRow")
                {
                    ShowHelp.Show(this, 1002);
                }
                else if (vGridControl1.FocusedRow.Name == "lcdContrastRow")
                {
                    ShowHelp.Show(this, 1003);
                }
                else if (vGridControl1.FocusedRow.Name == "ic1InGainRow")
                {
                    ShowHelp.Show(this, 1005);
                }
                else if (vGridControl1.FocusedRow.Name == "ic1OutGainRow")
                {
                    ShowHelp.Show(this, 1005);
                }
                else if (vGridControl1.FocusedRow.Name == "ic2InGainRow")
                {
                    ShowHelp.Show(this, 1005);
                }
                else if (vGridControl1.FocusedRow.Name == "ic2OutGainRow")
                {
                    ShowHelp.Show(this, 1005);
                }
            }
        }

        private void earphoneModeCombo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.Show(this, 1002);
            }
        }

        private void headphoneModeCombo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.Show(this, 1002);
            }
        }

        private void blackoutModeCombo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.Show(this, 1003);
            }
        }

        private void lcdBacklightCombo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.Show(this, 1003);
            }
        }

        private void spinBrightness_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.Show(this, 1003);
            }
        }

        /// <summary>
        /// The row is checked before the key, so help opens only while passcodeRow is focused, and
        /// the same check edit on other rows shows none.
        /// </summary>
        private void repositoryItemCheckEdit3_KeyDown(object sender, KeyEventArgs e)
        {
            if (vGridControl1.FocusedRow.Name == "passcodeRow")
            {
                if (e.KeyCode == Keys.F1)
                {
                    ShowHelp.Show(this, 1003);
                }
            }
        }

        private void TwoWireTypeCombo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.Show(this, 1005);
            }
        }

        private void intercomInterfaceCombo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.Show(this, 1005);
            }
        }
        
        private void auxModeItems_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.Show(this, 1006);
            }
        }

        private void ImageComboBoxSoftKeys_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.Show(this, 1011);
            }
        }

        /// <summary>
        /// Uses the same focused-row lookup as spin1to11Spin_KeyDown, but on vGridControl2; both
        /// aux gain rows share one topic.
        /// </summary>
        private void gainSpinEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                if (vGridControl2.FocusedRow.Name == "auxInGainRow")
                {
                    ShowHelp.Show(this, 1006);
                }
                else if (vGridControl2.FocusedRow.Name == "auxOutGainRow")
                {
                    ShowHelp.Show(this, 1006);
                }
                else if (vGridControl2.FocusedRow.Name == "saOutGainRow")
                {
                    ShowHelp.Show(this, 1007);
                }
            }
        }

        /// <summary>
        /// Hit-tests the mouse position in vGridControl1 and shows help for the category of the row
        /// under it: a child row uses its parent's name, a top-level row its own. It returns true
        /// whenever the mouse is over any row, even when the name matches no topic, and false
        /// otherwise.
        /// </summary>
        public bool ProcessVGridControl1()
        {
            bool ret = false;
            Point p = vGridControl1.PointToClient(MousePosition);
            VGridHitInfo hInfo = vGridControl1.CalcHitInfo(p);

            if (hInfo.Row != null)
            {
                string s;

                // Only one level is climbed, so a row nested two levels deep uses its direct
                // parent's name rather than the top category.
                if (hInfo.Row.ParentRow != null)
                {
                    s = hInfo.Row.ParentRow.Name;
                }
                else
                {
                    s = hInfo.Row.Name;
                }

                if (s == "micHeadsetCategoryRow")
                {
                    ShowHelp.Show(this, 1002);
                }
                else if (s == "uiDisplayCategoryRow")
                {
                    ShowHelp.Show(this, 1003);
                }
                else if (s == "baseModeCategoryRow")
                {
                    ShowHelp.Show(this, 1004);
                }
                else if (s == "intercomCategoryRow")
                {
                    ShowHelp.Show(this, 1005);
                }

                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Does the same lookup as ProcessVGridControl1 for vGridControl2's categories; aux routing
        /// and aux gain map to one shared topic.
        /// </summary>
        public bool ProcessVGridControl2()
        {
            bool ret = false;
            Point p = vGridControl2.PointToClient(MousePosition);
            VGridHitInfo hInfo = vGridControl2.CalcHitInfo(p);

            if (hInfo.Row != null)
            {
                string s;

                if (hInfo.Row.ParentRow != null)
                {
                    s = hInfo.Row.ParentRow.Name;
                }
                else
                {
                    s = hInfo.Row.Name;
                }

                if (s == "auxRoutingCategoryRow")
                {
                    ShowHelp.Show(this, 1006);
                }
                else if (s == "auxGainCategoryRow")
                {
                    ShowHelp.Show(this, 1006);
                }
                else if (s == "saCategoryRow")
                {
                    ShowHelp.Show(this, 1007);
                }
                else if (s == "softkeyCategoryRow")
                {
                    ShowHelp.Show(this, 1011);
                }

                ret = true;
            }

            return ret;
        }

        #endregion OnlineHelp

    }
}
