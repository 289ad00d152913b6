/*
 * Lets the user edit belt pack settings held in a Masque1GConfiguration dataset. A banded grid
 * lists the belt pack rows, and a vertical grid shows the shared settings for whichever rows are
 * selected. On every selection change, the values in the vertical grid are first written back to
 * the rows in m_prevSelectedRows, and only then loaded from the new selection, so that array links
 * the two grids. The frequency cells are colored for excluded bands, for being too close to
 * another pack, and for third-harmonic clashes with the first transmitter. The flags
 * m_inSelectChange and settingCheckbox stop the selection handler, the select-all checkbox and
 * programmatic selection calls from re-entering each other.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PriveTo;
using System.Runtime.InteropServices;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;



namespace UV_1G
{
    public partial class ReduceBeltPackCtrlWithListenOnly : UserControl
    {
        /// <summary>
        /// Builds the designer layout, keeps the spin editor's designer colors as the defaults,
        /// attaches help to the add button, and reads the screen's horizontal DPI so the vertical
        /// grid can be widened on 120 DPI displays.
        /// </summary>
        public ReduceBeltPackCtrlWithListenOnly()
        {
            InitializeComponent();
            // get these from initial designer properties
            m_back = freqMHzSpin.Appearance.BackColor;
            m_fore = freqMHzSpin.Appearance.ForeColor;

            // Explicitly Invoke the Help Provider and required objects
            m_helpProvider = new HelpProvider();
            // Pressing F1 on the add button opens the help topic found by this keyword, looked up
            // by topic id.
            m_helpProvider.SetHelpNavigator(this.btnAddBeltPack, HelpNavigator.TopicId);
            m_helpProvider.SetHelpKeyword(this.btnAddBeltPack, HelpConstants.BeltTxRx.ToString());


            // The Graphics object is disposed in finally so its device context is released even if
            // reading the DPI throws; only the horizontal value is kept.
            Graphics g = CreateGraphics();
            try
            {
                float dpiX = g.DpiX;
                float dpiY = g.DpiY;
                xDPI = dpiX;
            }
            finally
            {
                g.Dispose();
            }
            // The comparison is exact, so other scalings such as 144 DPI keep the designer widths.
            if (xDPI == 120)
            {//125% font
                RecalcVerticalGridsWidth();
            }
        }

        /// <summary>
        /// Fixes the row header at 160 pixels and gives what is left to the record column, less a
        /// 5-pixel margin; for a grid 400 pixels wide, RecordWidth becomes 400 - 165 = 235.
        /// </summary>
        private void RecalcVerticalGridsWidth()
        {
            vGridSettings.RowHeaderWidth = 160;
            vGridSettings.RecordWidth = vGridSettings.Width - (vGridSettings.RowHeaderWidth + 5);
        }        

        #region Dll Imports

        /// <summary>
        /// Win32 calls that hide or show the text caret of the window with the given handle; each
        /// returns false when the call fails.
        /// </summary>
        [DllImport("user32.dll")]
        internal static extern bool HideCaret(IntPtr hWnd);

        [DllImport("user32.dll")]
        internal static extern bool ShowCaret(IntPtr hWnd);

        #endregion Dll Imports

        #region Properties

        /// <summary>
        /// Write-only. The open vertical-grid editor is closed before its bound data is replaced.
        /// Both binding sources get the same dataset, and the field is set before NewConfigLoaded
        /// is called, so anything that method reads through m_configurationDataSet is already the
        /// new set.
        /// </summary>
        public Masque1GConfiguration SetDataSet
        {
            set
            {
                this.vGridSettings.HideEditor();

                this.bindingSource1.DataSource = value;
                this.bindingSourceChannelLabel.DataSource = value;
                this.m_configurationDataSet = value;

                NewConfigLoaded();
            }
        }

        #endregion Properties


        #region Private Variables

        /// <summary>
        /// True while the selection handler sets checkSelectAll, so checkSelectAll_CheckedChanged
        /// ignores those changes and does not change the selection again.
        /// </summary>
        private bool settingCheckbox = false;
        /// <summary>
        /// True only around the SelectAll call in checkSelectAll_CheckedChanged; it tells the
        /// selection handler to drop negative (group) row handles.
        /// </summary>
        private bool m_selectingAll = false;
        /// <summary>
        /// Grid row handles whose values the vertical grid is showing. It stays null until the
        /// first selection change, and it names the rows that vertical-grid edits are written back
        /// to.
        /// </summary>
        private int[] m_prevSelectedRows = null;
        /// <summary>
        /// When true, selecting a group row in the selection handler also selects all of that
        /// group's child rows.
        /// </summary>
        private bool m_mouseDown = false;
        /// <summary>
        /// Re-entrancy guard. While it is set, SelectionChanged skips syncing the vertical grid, so
        /// selection changes made by this code do not trigger another write-back and reload.
        /// </summary>
        private bool m_inSelectChange = false;

        private string[] initialLabels;

        private Color m_back;
        private Color m_fore;
        /// <summary>
        /// The three highlight colors are checked in a fixed order: red for an exclusion wins, then
        /// yellow for spacing, and orange for the third harmonic is used only when neither of the
        /// other two applies.
        /// </summary>
        private readonly Color m_harmonic3rdBackColor = Color.Orange;
        private readonly Color m_txSpacingBackColor = Color.Yellow;
        private readonly Color m_exclusionBackColor = Color.Red;

        /// <summary>
        /// Minimum gap in MHz between two frequencies. It is compared with a strict less-than, so
        /// two frequencies exactly 0.025 apart are accepted.
        /// </summary>
        private readonly decimal m_minFreqSpacing = .025M;

        private Masque1GConfiguration m_configurationDataSet;

        private string m_rightSoftKeyError = null;
        private string m_leftSoftKeyError = null;

        private HelpProvider m_helpProvider;

        private int[] m_addBackupSelectedRows;

        /// <summary>
        /// Horizontal DPI read once in the constructor.
        /// </summary>
        private float xDPI;
        #endregion



        #region Windows Form Designer generated code
        /// <summary>
        /// Controls and repository editors created by InitializeComponent. Column names such as
        /// colBeltPackNumber, txFreqMHzCol and chan1EnableCol are matched as strings in the draw
        /// and menu handlers, so renaming a column in the designer also means changing those
        /// strings.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private Button btnChannelLabels;
        private Label label1;
        private DevExpress.XtraVerticalGrid.VGridControl vGridSettings;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spin0to11Spin;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow micHeadsetCategoryRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow micGainRow;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow uiDisplayCategoryRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow blackoutModeRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lcdBacklightRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lcdBrightnessRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lcdContrastRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow ledsBrightnessRow;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow masterVolumeCategoryRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow volumeRatioRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow volumeRatioEnabledRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkEdit2;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow softKeyCategoryRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow leftSoftKeyRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rightSoftKeyRow;
        private Masque1GConfiguration baseStation1;
        private BindingSource bindingSource1;
        private BindingSource bindingSourceChannelLabel;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txFreqMhzSpin;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox activeTxModeCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox txPowerCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox softkeyCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox backlightCol;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox blackOutCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit gainSpin;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit displayOptionsBtn;
        private DevExpress.XtraGrid.GridControl gridTxRxCntrl;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView gridTxRxView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn beltPackIdCol;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn channel1LabelCol;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn chan1EnableCol;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkboxEdit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn channel2LabelCol;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn chan2EnableCol;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn txFreqMHzCol;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn txPowCol;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox6;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn idCol;
        private DevExpress.XtraGrid.Columns.GridColumn chan1LabelCol;
        private DevExpress.XtraGrid.Columns.GridColumn txEnableCol;
        private DevExpress.XtraGrid.Columns.GridColumn chan2Col;
        private DevExpress.XtraGrid.Columns.GridColumn txPowerCol;
        private DevExpress.XtraGrid.Columns.GridColumn softkeyLeftCol1;
        private DevExpress.XtraGrid.Columns.GridColumn softkeyRightCol;
        private DevExpress.XtraGrid.Columns.GridColumn txModeCol;
        private DevExpress.XtraGrid.Columns.GridColumn micGainCol;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn displayOptionsCol;
        private DevExpress.XtraGrid.Columns.GridColumn passwordCol;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow earphoneSettingsRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow minVolRow;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private DevExpress.XtraEditors.CheckEdit checkSelectAll;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox blackoutModeCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox lcdBacklightCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox programButtonCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox earphoneSettingsCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox txPowerLevelCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox activeChannelComboEdit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBeltPackGroup;
        private DevExpress.CustomEditors.RepositoryItemFloatSpinEdit freqMHzSpin;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBeltPackNumber;
        private Button btnAddBeltPack;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox labelComboBox;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colId;
        private Button btnDeleteBackup;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox volumeRatioCombo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow passcodeEnableRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit beltPackIdText;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTxPower;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinBrightness;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow allowDoubleTapRow;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTxCh1Enable;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTxCh2Enable;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow batteryCatergoryRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow batteryTypeRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox batteryTypeCombo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow allowSingleTapRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow autoBatteryLowReporting;
        private Label label5;
        private Label label6;
        private Label label3;
        private Label label4;
        private Label label2;
        private Label label7;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow ambientMicGain;
        private PictureBox pictureBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spin0to11;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spin1to11;
        private System.Windows.Forms.Button btnRxAdvancedSettings;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow leftLatchRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rightLatchRow;

        #endregion
        #region Methods and Events

        #region Grid Callbacks

        /// <summary>
        /// Recolors the frequency cells. If the focused row has a FloatSpinEdit open, it is colored
        /// directly: Set3HarmonicColor is tried only when SetExclusionColor returns false. Every
        /// other row is refreshed, so gridTxRxView_CustomDrawCell runs again for it. The type test
        /// is an exact match, so a subclass of FloatSpinEdit is not handled here.
        /// </summary>
        public void UpdateExclusions()
        {
            int k;
            bool editorHandled = false;
            object activeEditor = this.gridTxRxView.ActiveEditor;

            // the focused row is colored directly through its active editor
            if (activeEditor != null && activeEditor.GetType() == typeof(DevExpress.CustomEditors.FloatSpinEdit))
            {
                if (!SetExclusionColor((DevExpress.CustomEditors.FloatSpinEdit)activeEditor))
                {
                    Set3HarmonicColor((DevExpress.CustomEditors.FloatSpinEdit)activeEditor);
                }
                editorHandled = true;
            }

            // Only the focused row is skipped, and only when its editor was colored above;
            // otherwise every row is refreshed, the focused one included.
            for (k = 0; k < gridTxRxView.RowCount; k++)
            {
                if (!editorHandled || k != gridTxRxView.FocusedRowHandle)
                {
                    gridTxRxView.RefreshRow(k);
                }
            }
        }

        /// <summary>
        /// Moves focus to Int32.MinValue, the grid's invalid row handle, so no row is focused. The
        /// guard makes the SelectionChanged this may raise skip the vertical-grid sync.
        /// </summary>
        public void ClearSelections()
        {
            this.m_inSelectChange = true;
            gridTxRxView.FocusedRowHandle = Int32.MinValue;
            this.m_inSelectChange = false;
        }

        /// <summary>
        /// Pushes all pending edits into the dataset. Open editors in both grids are posted, the
        /// vertical-grid values are copied to the previously selected rows, and the current grid
        /// row is committed. The guard is held throughout, so selection events raised along the way
        /// do not reload the vertical grid. Returns the result of UpdateCurrentRow.
        /// </summary>
        public bool UpdateDataSets()
        {
            this.m_inSelectChange = true;

            // By posting the active editors, we force the updateing of the BindingSource object and the 
            // CurrencyManager     
            if (this.gridTxRxView.ActiveEditor != null)
            {
                this.gridTxRxView.PostEditor();
            }

            if (this.vGridSettings.ActiveEditor != null)
            {
                this.vGridSettings.PostEditor();
                // this is required because subsequent calls to selcting in the grid
                // autoPosteditor not sure where the bug is
                UpdateConfigurationVGridToRow(m_prevSelectedRows);
            }

            // When UpdateCurrentRow returns false, the second write-back is skipped and false is
            // passed back to the caller.
            bool val = gridTxRxView.UpdateCurrentRow();
            if (val)
            {
                if (m_prevSelectedRows != null)
                {
                    UpdateConfigurationVGridToRow(m_prevSelectedRows);
                }
            }

            this.m_inSelectChange = false;
            return val;

        }

        /// <summary>
        /// When focus leaves the vertical grid, its pending edit is posted and copied to the rows
        /// it was showing, so the edit is kept when the user clicks into the other grid or another
        /// control.
        /// </summary>
        private void vGridSettings_Leave(object sender, EventArgs e)
        {
            this.vGridSettings.PostEditor();
            UpdateConfigurationVGridToRow(m_prevSelectedRows);
        }
        
        /// <summary>
        /// When checked, selects every row and focuses row 0. When unchecked, reduces the selection
        /// to the focused row; the changes are wrapped in BeginSelection and EndSelection so they
        /// are applied as one batch.
        /// </summary>
        private void checkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            //I set a flag "settingCheckbox" to allow calling ApplyClick() without checking "All" and disabling selections on "ApplyButton"
            if (!settingCheckbox)
            {
                if (checkSelectAll.Checked)
                {
                    // Set only around SelectAll, so the selection handler removes the group-row
                    // handles that SelectAll also selects.
                    m_selectingAll = true;
                    gridTxRxView.SelectAll();
                    gridTxRxView.FocusedRowHandle = 0;
                    m_selectingAll = false;
                    // Runs after the flag is cleared, once the full selection is in place.
                    UpdateProgrammableKeyErrorsForMultiplePacks();
                }
                else
                {
                    gridTxRxView.BeginSelection();
                    gridTxRxView.ClearSelection();
                    // On an empty grid nothing is re-selected after the clear.
                    if (gridTxRxView.RowCount > 0)
                    {
                        gridTxRxView.SelectRow(gridTxRxView.FocusedRowHandle);
                    }
                    gridTxRxView.EndSelection();
                }
            }
        }
        
        /// <summary>
        /// Paints the row indicator without its image: an ImageIndex of -1 draws no glyph, and
        /// Handled stops the grid from painting the default indicator over it.
        /// </summary>
        private void CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            DataRow row = view.GetDataRow(e.RowHandle);

            // Change the indicator to no image display.
            e.Info.ImageIndex = -1;
            
            e.Painter.DrawObject(e.Info);
            e.Handled = true;
        }

        /// <summary>
        /// Custom drawing for two columns. A belt pack number of 0 is shown as an empty cell.
        /// Frequency cells get red, yellow, orange or the normal background, depending on
        /// exclusions, spacing to other packs and the third harmonic.
        /// </summary>
        private void gridTxRxView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
      

            if (e.Column.Name == "colBeltPackNumber")
            {                
                // Other pack numbers keep the grid's default text and drawing.
                if ((int)e.CellValue == 0)
                {
                    e.DisplayText = "";
                    e.Handled = true;
                }
            }
            else if (e.Column.Name == "txFreqMHzCol")
            {
                // Coloring is applied only when the cell holds a decimal; any other value is drawn
                // unchanged.
                if (e.CellValue.GetType() == typeof(decimal))
                {
                    int k;
                    decimal freqMHz = (decimal)e.CellValue;
                    Masque1GConfiguration.ExclusionTableRow exRow;
                    bool isExcess = false;

                    DevExpress.XtraEditors.BaseEdit baseEdit;
                    //Since the FocusedRowHandle if being used for detecting errors, we need to override its
                    //value with the user's input.
                    if (e.RowHandle == gridTxRxView.FocusedRowHandle)
                    {
                        // For the focused row, the value the editor is showing is used instead of
                        // the stored one, so the colors follow the user's typing before the value
                        // is posted.
                        baseEdit = gridTxRxView.ActiveEditor;
                        if (baseEdit != null && baseEdit.GetType() == typeof(DevExpress.CustomEditors.FloatSpinEdit))
                        {
                            freqMHz = ((DevExpress.CustomEditors.FloatSpinEdit)baseEdit).Value;
                        }
                    }

                    // first check exclusions
                    for (k = 0; k < m_configurationDataSet.ExclusionTable.Count; k++)
                    {
                        // Both ends of the range are inclusive, and only rows with Exclude set
                        // count; for example, with a range of 470.000 to 470.500, a frequency of
                        // 470.500 turns the cell red. The first match ends the search.
                        exRow = m_configurationDataSet.ExclusionTable[k];
                        if (freqMHz >= exRow.StartFreqMHz && freqMHz <= exRow.StopFreqMHz && exRow.Exclude)
                        {
                            isExcess = true;
                            break;
                        }
                    }
                    // Handled is left false so the grid still draws the cell, using the changed
                    // appearance.
                    if (isExcess)
                    {
                        e.Appearance.BackColor = m_exclusionBackColor;
                        e.Appearance.ForeColor = Color.White;
                        e.Handled = false;
                    }
                    else if (e.RowHandle < 6 && AreFrequenciesToClose(e.RowHandle, freqMHz))
                    {
                        // The spacing test is made only for row handles 0 to 5.
                        Console.WriteLine("Handle - {0}", e.RowHandle);

                        e.Appearance.BackColor = m_txSpacingBackColor;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        isExcess = true;
                        e.Handled = false;
                    }
                    else
                    {
                        //Restore white color
                        e.Appearance.BackColor = this.gridTxRxView.Appearance.OddRow.BackColor2;
                        // In the fallthrough case the colors are reset to the odd-row BackColor2,
                        // so a cell that was flagged before loses its highlight.
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    }

                    Masque1GConfiguration.BeltPackTableRow beltRow = (Masque1GConfiguration.BeltPackTableRow)this.gridTxRxView.GetDataRow(e.RowHandle);

                    // isExcess is set by both the red and the yellow branches, so the harmonic
                    // test runs only for cells with neither mark. Example: 300.000 × 3 = 900.000;
                    // if the first transmitter is at 900.020, the gap of 0.020 is less than 0.025,
                    // so the cell turns orange; at 900.030 it keeps its normal color.
                    if (!isExcess)
                    {
                        decimal freqMHzTime3 = freqMHz * 3;
                        if (Math.Abs(m_configurationDataSet.Tx[0].FrequencyMHz - freqMHzTime3) < m_minFreqSpacing)
                        {
                            e.Appearance.BackColor = m_harmonic3rdBackColor;
                            e.Appearance.ForeColor = System.Drawing.Color.Black;
                            e.Handled = false;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Returns true when freqMHz is within m_minFreqSpacing of any of the first min(6, Count)
        /// belt pack table rows, taken in table order, leaving out the row being drawn. It stops at
        /// the first pair that is too close. Example: freqMHz 470.100 against a row at 470.120
        /// gives 0.020, so true; against 470.125 it gives exactly 0.025, so false.
        /// </summary>
        private bool AreFrequenciesToClose(int rowHandle, decimal freqMHz)
        {
            bool isError = false;
            int i;
            
            // SetDataSet assigns the same dataset to this binding source and to
            // m_configurationDataSet.
            Masque1GConfiguration configurationDataSet = (Masque1GConfiguration)this.bindingSource1.DataSource;

            int max = Math.Min(6, configurationDataSet.BeltPackTable.Count);
            
            decimal rowFreqMHz;
            for (i = 0; i < max; i++)
            {
                // Skips the row being tested so a pack is not compared with itself. Rows are
                // matched as rows, since the grid's sorted order is not the table's.
                Masque1GConfiguration.BeltPackTableRow row = configurationDataSet.BeltPackTable[i];
                if (row != this.gridTxRxView.GetDataRow(rowHandle))
                {
                        //Grab belt pack row for input;
                        rowFreqMHz = row.FreqMHz;

                        //if this is the focused row, override the data source value with the user's input
                        if (row == this.gridTxRxView.GetFocusedDataRow())
                        {
                            DevExpress.XtraEditors.BaseEdit baseEdit = this.gridTxRxView.ActiveEditor;
                            if (baseEdit != null && baseEdit.GetType() == typeof(DevExpress.CustomEditors.FloatSpinEdit))
                            {
                                rowFreqMHz = ((DevExpress.CustomEditors.FloatSpinEdit)baseEdit).Value;
                            }
                        }

                        // A strict comparison, matching the harmonic test in the draw handler.
                        if (Math.Abs(freqMHz - rowFreqMHz) < m_minFreqSpacing)
                        {
                            isError = true;
                            break;
                        }
                }
            }
            return isError;
        }
        #endregion

        #region Selection Callbacks

        /// <summary>
        /// Keeps the vertical grid and the select-all checkbox in step with the grid selection.
        /// settingCheckbox stays set for the whole handler and is cleared at the end. Unless
        /// m_inSelectChange is already set, the handler expands group rows, prunes invalid handles,
        /// sets the delete button and checkbox, writes the old selection back and loads the new
        /// one.
        /// </summary>
        private void gridTxRxView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            this.settingCheckbox = true;
            Console.WriteLine(e.Action.ToString());
            
            if (m_selectingAll)
            {
                int k = 0;
                // k moves on only when a handle is kept, because UnselectRow shrinks
                // GetSelectedRows; for example, with [-1, 0, 1] the -1 is removed, and then k goes
                // through 0 and 1 of [0, 1].
                while (k < gridTxRxView.SelectedRowsCount)
                {
                    int ind = gridTxRxView.GetSelectedRows()[k];
                    //a hack, but need to work around a bug where selecting an empty row in the last group fails with ctrl + a
                    if (ind < 0)
                    {
                        gridTxRxView.UnselectRow(ind);
                    }
                    else
                    {
                        k++;
                    }
                }
            }

            // The guard also covers the MoveNext, SelectRows and UnselectRow calls below, which
            // can raise this event again.
            if (!this.m_inSelectChange)
            {
                m_inSelectChange = true;

                 // Kept set here, so the checkbox updates further down do not reach
                 // checkSelectAll_CheckedChanged.
                 this.settingCheckbox = true;
                // For each selected handle, a group row moves focus to the next row and, while the
                // mouse is down, selects that group's children. The delete button state is then
                // set from the current selection.
                for (int k = 0; k < gridTxRxView.SelectedRowsCount; k++)
                {
                    int rowHandle, childHandle;
                    bool isGroupRow = gridTxRxView.IsGroupRow(gridTxRxView.GetSelectedRows()[k]);

                    if (isGroupRow)
                    {
                        rowHandle = gridTxRxView.GetSelectedRows()[k];
                        childHandle = gridTxRxView.GetChildRowHandle(rowHandle, 0);

                        //Move to the first child of the group and select the new row handle
                        gridTxRxView.MoveNext();

                        if (m_mouseDown)
                        {
                            int childCount = gridTxRxView.GetChildRowCount(rowHandle);
                            // The children are taken to have consecutive handles; with the first
                            // child at handle 3 and 4 children, rows 3 to 6 are selected.
                            gridTxRxView.SelectRows(childHandle, childHandle + childCount - 1);
                        }
                    }

                    // The delete button is enabled only for a single selected row that is attached
                    // to a table and has BeltPackNumber 0. With no selection the loop does not run
                    // and the button keeps its state.
                    if (gridTxRxView.SelectedRowsCount == 1)
                    {
                        Masque1GConfiguration.BeltPackTableRow beltRow = (Masque1GConfiguration.BeltPackTableRow)this.gridTxRxView.GetDataRow(gridTxRxView.GetSelectedRows()[0]);

                        // this is dirty hack to protect against users trying to modify new members of the table
                        if (beltRow != null && beltRow.BeltPackNumber == 0  && beltRow.RowState != DataRowState.Detached)
                            btnDeleteBackup.Enabled = true;
                        else
                            btnDeleteBackup.Enabled = false;
                    }
                    else
                    {
                        btnDeleteBackup.Enabled = false;
                    }
                }

                // Just to be safe check to make sure all the row handles are valid
                int sel = 0;
                // A second pruning pass, since expanding groups above can add group handles to the
                // selection again.
                while (sel < gridTxRxView.SelectedRowsCount)
                {
                    int ind = gridTxRxView.GetSelectedRows()[sel];
                    // deal with selecting empty rows in last group
                    if (ind < 0)
                    {
                        gridTxRxView.UnselectRow(ind);
                    }
                    else
                    {
                        sel++;
                    }
                }

                // Keep the select all checkbox in step with the selection
                if (gridTxRxView.SelectedRowsCount < gridTxRxView.DataRowCount)
                {
                    checkSelectAll.Checked = false;
                }
                else
                {
                    checkSelectAll.Checked = true;
                }

                // Commit the current edits to the the private DataSet
                if (m_prevSelectedRows != null)
                {
                    UpdateConfigurationVGridToRow(m_prevSelectedRows);
                }


                // Update the VGrid with the values of the requested data set
                UpdateConfigurationRowToVGrid(gridTxRxView.GetSelectedRows());
                m_prevSelectedRows = gridTxRxView.GetSelectedRows();

                // When nothing is selected but a row still has focus, that row is treated as the
                // selection, so the vertical grid keeps showing a belt pack.
                if (gridTxRxView.SelectedRowsCount == 0)
                {
                    if (gridTxRxView.SelectedRowsCount == 0 && gridTxRxView.FocusedRowHandle != Int32.MinValue)
                    {
                        m_prevSelectedRows = new int[]{gridTxRxView.FocusedRowHandle};
                        UpdateConfigurationRowToVGrid(m_prevSelectedRows);
                    }

                }

                m_inSelectChange = false;
            }
            this.settingCheckbox = false;
        }

        
        /// <summary>
        /// Opens the channel label dialog on the shared dataset and refreshes the labels only when
        /// it closes with OK; the using block disposes the dialog either way.
        /// </summary>
        private void btnChannelLabels_Click(object sender, EventArgs e)
        {
            
            using (Channel_Label_Dialog chanLabelDlg = new Channel_Label_Dialog())
            {
                
                chanLabelDlg.DataSet = m_configurationDataSet;
                if (chanLabelDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) 
                {                    
                    UpdateChannelLabels();
                }

            }
        }

		#endregion Selection Callbacks

        #region Context Menu Callbacks

        /// <summary>
        /// Acts only on hits on a column header, and dispatches by the column's Name string to the
        /// matching popup handler; other columns show nothing.
        /// </summary>
        private void DoShowMenu(GridHitInfo hi)
        {
            if (hi.HitTest == GridHitTest.Column)
            {
                // if they clicked on the tx Enable column display the popup
                if (hi.Column.Name == "colTxEnable")
                {
                    ProcessRightClickTxEnable(hi);                    
                }
                else if (hi.Column.Name == "chan1EnableCol")
                {
                    ProcessRightClickChannel1Enable(hi);                    
                }
                else if (hi.Column.Name == "chan2EnableCol")
                {
                    ProcessRightClickChannel2Enable(hi);                    
                }
                else if (hi.Column.Name == "colTxCh1Enable")
                {
                    ProcessRightClickTxChan1Enabled(hi);                    
                }
                else if (hi.Column.Name == "colTxCh2Enable")
                {
                    ProcessRightClickTxChan2Enabled(hi);                    
                }
                else if (hi.Column.Name == "txPowCol")
                {
                    ProcessTxPowerSelection(hi);                    
                }
                else if (hi.Column.Name == "channel1LabelCol")
                {
                    ProcessRightClickChannel1Label(hi);                    
                }
                else if (hi.Column.Name == "channel2LabelCol")
                {
                    ProcessRightClickChannel2Label(hi);                    
                }
            }
        }

        /// <summary>
        /// Shows the transmit-enable popup at the click point, with its check showing the common
        /// TxEnable state of the selected rows. Only rows whose group is "Primary Belt Packs"
        /// count. The check is set when all of them agree on true or when none is in that group,
        /// and cleared when they agree on false or differ; for example, [true, true, false] gives
        /// false.
        /// </summary>
        private void ProcessRightClickTxEnable(GridHitInfo hi)
        {
            bool state;
            int k;
            bool firstOne = true;
            int[] selectRows = gridTxRxView.GetSelectedRows();

            Masque1GConfiguration.BeltPackTableRow beltRow;
            using (EnablePopup chPopup = new EnablePopup())
            {
                state = true;
                // Search throught the entire selection list and verify whether the states are all the same
                // when they are all the same display the state, if they are not display "UnCheck"
                for (k = 0; k < gridTxRxView.SelectedRowsCount; k++)
                {
                    beltRow = (Masque1GConfiguration.BeltPackTableRow)this.gridTxRxView.GetDataRow(selectRows[k]);
                    if (beltRow.BeltPackGroup == "Primary Belt Packs")
                    {
                        if (firstOne)
                        {
                            state = beltRow.TxEnable;
                            firstOne = false;
                        }
                        else
                            if (beltRow.TxEnable != state)
                            {
                                state = false;
                                break;
                            }
                    }
                }

                // The handler is attached to a popup that is disposed once the modal ShowDialog
                // returns, so the subscription ends with it.
                chPopup.EnableEventClick +=new EnableClickDelegate(TxEnableEventClick);
                // HitPoint is in grid-control coordinates and has to be converted to screen
                // coordinates before it can be used as the popup location.
                Point menuLocation = gridTxRxCntrl.PointToScreen(hi.HitPoint);
                chPopup.Location = menuLocation;
                chPopup.CheckEnabled = state;
                chPopup.ShowDialog();
            }
        }


        /// <summary>
        /// Applies a channel 1 enable value to every selected row. Disabling channel 1 also turns
        /// channel 2 on and channel 1 transmit off, so no selected row is left with both channel
        /// enables false; enabling leaves those two fields as they are. The soft key errors are
        /// recomputed afterwards.
        /// </summary>
        private void EnableEventClickChannel1(bool enable)
        {
            int k;
           
            int[] selectRows = gridTxRxView.GetSelectedRows();
            for (k = 0; k < gridTxRxView.SelectedRowsCount; k++)
            {
                Masque1GConfiguration.BeltPackTableRow row = (Masque1GConfiguration.BeltPackTableRow)this.gridTxRxView.GetDataRow(selectRows[k]);
                row.Channel1Enable = enable;
                // if we are disabling channel 1, enable channel 2
                if (!enable)
                {
                    row.Channel2Enable = true;
                    row.TxCh1Enable = false;
                }

            }
            UpdateProgrammableKeyErrorsForMultiplePacks();
        }
        #endregion Context Menu Callbacks

        #endregion 
    }
}
