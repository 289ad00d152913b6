/*
 * Editor, validation and help-key handlers for a belt-pack configuration control, built on a
 * DevExpress grid of belt-pack rows (gridTxRxView) and a vertical grid of per-pack settings
 * (vGridSettings). Edits in either grid are written straight into rows of m_configurationDataSet.
 * Some edits are also pushed into related tables: receiver frequencies, transmitter soft keys and
 * channel enable flags. After the enable flags change, UpdateProgrammableKeyErrors recomputes the
 * soft-key error texts, which vGridSettings_CustomDrawRowValueCell then draws as error icons. F1
 * help is resolved either from the focused editor's row name or, in ProcessHelp, from the control
 * under the mouse pointer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.ViewInfo;
using DevExpress.XtraGrid.Columns;

namespace UV_1G
{
    public partial class ReduceBeltPackCtrlWithListenOnly : UserControl
    {
        /// <summary>
        /// Reloads the vertical grid after a configuration load. It uses the selected rows, or the
        /// focused row when nothing is selected.
        /// </summary>
        public void NewConfigLoaded()
        {
            // The select-all box is cleared so it does not claim a selection that no longer holds
            // for the new data.
            checkSelectAll.Checked = false;
            if (gridTxRxView.SelectedRowsCount > 0)
            {
                UpdateConfigurationRowToVGrid(gridTxRxView.GetSelectedRows());
            }
            else
            {
                // Int32.MinValue is the grid's invalid row handle, so with no selection and no
                // focused row the vertical grid is left untouched.
                if (gridTxRxView.FocusedRowHandle != Int32.MinValue)
                {
                    UpdateConfigurationRowToVGrid(new int[] { gridTxRxView.FocusedRowHandle }); 
                }
            }
        }

        /// <summary>
        /// Filters label text as it is typed: the value is upper-cased, and a change is accepted
        /// only if the result is empty or matches the pattern. For example, "ab 1" becomes "AB 1"
        /// and is kept, while " AB" is rejected because its first character is a space.
        /// </summary>
        private void labelComboBox_EditValueChanging(object sender, ChangingEventArgs e)
        {
            ComboBoxEdit comboBox1 = (ComboBoxEdit)sender;
            String s = ((String)e.NewValue).ToUpper();
            // Selection is captured now because the deferred delegate below runs after this event
            // has returned.
            int length = comboBox1.SelectionLength;
            int start = comboBox1.SelectionStart;
            
            // The first character must be a letter or digit; later characters may also be spaces
            // or math symbols (Unicode category Sm).
            if (!System.Text.RegularExpressions.Regex.IsMatch(s, @"^[A-Z0-9]([A-Z0-9 ]|\p{Sm})*$") && s.Length > 0)
            {
                e.Cancel = true; // don't allow no space in front
                
                if (comboBox1.SelectionLength > 0){
                    // When a rejected keystroke would have replaced selected text, the selection
                    // is still removed. This is deferred through BeginInvoke so it runs after the
                    // editor has finished handling the cancelled change, and the caret is put back
                    // at the old start.
                    this.BeginInvoke((MethodInvoker)delegate                    
                    {
	                    comboBox1.Text = comboBox1.Text.Remove(start,length); 
	                    comboBox1.SelectionStart = start;
	                    comboBox1.SelectionLength = 0;
                    });
                }
                
                return;
            }

            // The accepted value is replaced with its upper-case form, so stored labels are always
            // upper case.
            e.NewValue = s;
        }

        /// <summary>
        /// Flags a frequency spin editor whose value falls inside any enabled exclusion band,
        /// bounds inclusive. For example, 470.0 against a band of 470.0–480.0 matches. When no band
        /// matches, the editor's colours are left unchanged and false is returned.
        /// </summary>
        private bool SetExclusionColor(Object sender)
        {
            int i;
            bool foundError = false;
            
            Masque1GConfiguration.ExclusionTableRow exclusionTableRow;
            DevExpress.XtraEditors.SpinEdit spinEdit1 = (DevExpress.XtraEditors.SpinEdit)sender;

            Console.WriteLine("Freq = {0}",spinEdit1.Value);
            // determine of the frequency is in exclusion band
            for (i = 0; i < m_configurationDataSet.ExclusionTable.Count; i++)
            {
                exclusionTableRow = m_configurationDataSet.ExclusionTable[i];
                if (exclusionTableRow.Exclude && spinEdit1.Value >= exclusionTableRow.StartFreqMHz && spinEdit1.Value <= exclusionTableRow.StopFreqMHz)
                {
                    foundError = true;
                    break;
                }
            }

            if (foundError)
            {
                spinEdit1.Properties.Appearance.BackColor = m_exclusionBackColor;
                spinEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            }

            return foundError;
        }
        
        /// <summary>
        /// Flags a frequency whose third multiple lands closer than m_minFreqSpacing to any enabled
        /// Tx row's frequency. For example, a value of 200 with a Tx row at 600.1 and a spacing of
        /// 0.2 gives |600.1 − 600| = 0.1 &lt; 0.2, so it is flagged. Colours are changed only on a
        /// match.
        /// </summary>
        private bool Set3HarmonicColor(Object sender)
        {
            int i;
            bool foundError = false;

            Masque1GConfiguration.TxRow txRow;

            DevExpress.XtraEditors.SpinEdit spinEdit1 = (DevExpress.XtraEditors.SpinEdit)sender;

            Console.WriteLine("Freq = {0}", spinEdit1.Value);
            // determine if the frequency is creates 3rd harmonic with set on transmitter
            for (i = 0; i < m_configurationDataSet.Tx.Count; i++)
            {
                txRow = m_configurationDataSet.Tx[i];
                if (txRow.Enabled && Math.Abs(txRow.FrequencyMHz - spinEdit1.Value * 3) < m_minFreqSpacing)
                {
                    foundError = true;
                    break;
                }
            }

            if (foundError)
            {
                spinEdit1.Properties.Appearance.BackColor = m_harmonic3rdBackColor;
                spinEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            }

            return foundError;
        }
        
        /// <summary>
        /// Maps the grid's selected row handles to the Id of each BeltPackTableRow, keeping
        /// selection order; an empty selection yields an empty array.
        /// </summary>
        public int[] SelectedDataIds
        {
            // copy row ids for all selected rows into an array
            get
            {
                int[] selectedRowIndex = gridTxRxView.GetSelectedRows();
                int[] dataRowIds = new int[selectedRowIndex.Length];
                
                for (int i = 0; i < dataRowIds.Length; i++)
                {
                    Masque1GConfiguration.BeltPackTableRow row = gridTxRxView.GetDataRow(selectedRowIndex[i]) as Masque1GConfiguration.BeltPackTableRow;
                    dataRowIds[i] = row.Id;
                }

                return dataRowIds;
            }
        }

        /// <summary>
        /// Stops focus from landing on category rows, so keyboard navigation skips headers. The
        /// check is an exact type comparison, so only CategoryRow itself is blocked.
        /// </summary>
        private void vGridSettings_RowChanging(object sender, RowChangingEventArgs e)
        {
            if (e.Row.GetType() == typeof(CategoryRow) && e.ChangeType == DevExpress.XtraVerticalGrid.RowChangeTypeEnum.Focus)
            {
                e.CanChange = false;
                return;
            }
        }

        /// <summary>
        /// The order matters: PostEditor commits the value still open in a vertical-grid editor
        /// before the grid is copied back, so an in-progress edit is not lost. The copy targets
        /// m_prevSelectedRows, the rows the grid was showing.
        /// </summary>
        private void UpdateVerticalGrid()
        {
            // post to any cell editing to vgrid control
            vGridSettings.PostEditor();
            
            // guarantee that we have vgrid control updated to tx row
            UpdateConfigurationVGridToRow(m_prevSelectedRows);
        }

        /// <summary>
        /// Each editor's F1 handler opens the help screen for the settings group that editor
        /// belongs to.
        /// </summary>
        private void beltPackIdText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_Belt_Pack);
            }
        }

        private void checkboxEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_Belt_Pack);
            }
        }

        private void txPowerLevelCombo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_Belt_Pack);
            }
        }

        private void activeChannelComboEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_Belt_Pack);
            }
        }

        private void freqMHzSpin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_Belt_Pack);
            }
        }

        private void labelComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_Belt_Pack);
            }
        }

        /// <summary>
        /// This editor is shared by several vertical-grid rows, so the help screen is chosen by the
        /// focused row's name; other rows show no help.
        /// </summary>
        private void spin1to11Spin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                if (vGridSettings.FocusedRow.Name == "micGainRow")
                {
                    ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_General);
                }
                else if (vGridSettings.FocusedRow.Name == "minVolRow")
                {
                    ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_General);
                }
                else if (vGridSettings.FocusedRow.Name == "lcdContrastRow")
                {
                    ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_Advanced);
                }
            }
        }

        /// <summary>
        /// The check editor is shared by several rows; the focused row name picks the help screen,
        /// and unlisted rows show nothing.
        /// </summary>
        private void checkEdit2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                if (vGridSettings.FocusedRow.Name == "allowDoubleTapRow")
                {
                    ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_Advanced);
                }
                else if (vGridSettings.FocusedRow.Name == "allowSingleTapRow")
                {
                    ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_Advanced);
                }
                else if (vGridSettings.FocusedRow.Name == "passcodeEnableRow")
                {
                    ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_Advanced);
                }
                else if (vGridSettings.FocusedRow.Name == "volumeRatioEnabledRow")
                {
                    ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_Master_Volume);
                }
                else if (vGridSettings.FocusedRow.Name == "autoBatteryLowReporting")
                {
                    ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_LCD_Settings);
                }
                else if (vGridSettings.FocusedRow.Name == "ambientMicGain")
                {
                    ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_General);
                }
            }
        }

        private void blackoutModeCombo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_Advanced);
            }
        }

        private void lcdBacklightCombo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_Advanced);
            }
        }

        private void programButtonCombo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_Softkeys);
            }
        }

        private void earphoneSettingsCombo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_General);
            }
        }

        private void volumeRatioCombo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_Master_Volume);
            }
        }

        private void spinBrightness_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_Advanced);
            }
        }

        private void batteryTypeCombo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_LCD_Settings);
            }
        }

        /// <summary>
        /// Shows belt-pack help only when the mouse is over the add button; the pointer is
        /// converted into button coordinates and tested against the button's own bounds.
        /// </summary>
        private void ReduceBeltPackCtrlWithListenOnly_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                // are we over addbelt pack button
                Point ptButton = btnAddBeltPack.PointToClient(Control.MousePosition);
                Rectangle rect = new Rectangle(0, 0, btnAddBeltPack.Width, btnAddBeltPack.Height);
                if (e.KeyCode == Keys.F1 && rect.Contains(ptButton))
                {
                    ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_Belt_Pack);
                }
            }
        }

        /// <summary>
        /// Resolves help for whatever vertical-grid row is under the mouse. A nested row uses its
        /// parent's name, so any setting inside a category opens that category's screen. It returns
        /// true whenever a row is hit, even if no name matched and no help was shown; it returns
        /// false over empty grid area.
        /// </summary>
        public bool ProcessVGridHelp()  // handle raw help key for custom control
        {
            bool processed = false;

            Point ptVGrid = vGridSettings.PointToClient(Control.MousePosition);
            DevExpress.XtraVerticalGrid.VGridHitInfo hi = vGridSettings.CalcHitInfo(ptVGrid);
            
            if (hi.Row != null)
            {
                string rowName;
                if (hi.Row.ParentRow != null)
                {
                    rowName = hi.Row.ParentRow.Name;
                }
                else
                {
                    rowName = hi.Row.Name;
                }

                if (rowName == "micHeadsetCategoryRow")
                {
                    ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_General);
                }
                else if (rowName == "uiDisplayCategoryRow")
                {
                    ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_Advanced);
                }
                else if (rowName == "masterVolumeCategoryRow")
                {
                    ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_Master_Volume);
                }
                else if (rowName == "softKeyCategoryRow")
                {
                    ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_Softkeys);
                }
                else if (rowName == "batteryCatergoryRow")
                {
                    ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_LCD_Settings);
                }
                else if(rowName == "leftSoftKeyRow" || rowName == "rightSoftKeyRow")
                {
                    ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_Softkeys);
                }

                processed = true;
            }

            return processed;
        }
        
        /// <summary>
        /// Tests controls in a fixed order and handles only the first one under the mouse pointer.
        /// For the vertical grid, the result comes from ProcessVGridHelp, so pointing at empty grid
        /// space still returns false.
        /// </summary>
        public bool ProcessHelp()
        {
            bool processed = false;

            processed = ShowHelp.IsMousePointerInObject(gridTxRxCntrl);
            if (processed)
            {
                ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_Belt_Pack);
            }

            if (!processed)
            {
                processed = ShowHelp.IsMousePointerInObject(btnAddBeltPack);
                if (processed)
                {
                    ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_Belt_Pack);
                }
            }

            if (!processed)
            {
                processed = ShowHelp.IsMousePointerInObject(btnRxAdvancedSettings);
                if (processed)
                {
                    ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_Belt_Pack);
                }
            }

            if (!processed)
            {
                processed = ShowHelp.IsMousePointerInObject(btnDeleteBackup);
                if (processed)
                {
                    ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_Belt_Pack);
                }
            }

            if (!processed)
            {
                processed = ShowHelp.IsMousePointerInObject(checkSelectAll);
                if (processed)
                {
                    ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_Belt_Pack);
                }
            }

            if (!processed)
            {
                processed = ShowHelp.IsMousePointerInObject(btnChannelLabels);
                if (processed)
                {
                    ShowHelp.Show(this, ShowHelp.HelpScreens.Configure_Channel_Labels);
                }
            }
            
            if (!processed)
            {
                processed = ShowHelp.IsMousePointerInObject(vGridSettings);
                if (processed)
                {
                    processed = ProcessVGridHelp();
                }
            }
            return processed;
        }

        /// <summary>
        /// Only the first six packs of the table map onto the Receivers table by index. Frequency
        /// edits on later packs do not update a receiver row.
        /// </summary>
        private void gridTxRxView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // IndexOf returns -1 for a row not in BeltPackTable, and the range check then skips
            // the receiver update.
            if (e.Column.Name == "txFreqMHzCol")
            {
                int index = m_configurationDataSet.BeltPackTable.Rows.IndexOf(gridTxRxView.GetDataRow(e.RowHandle));
                if (index >= 0 && index < 6)
                {
                    Masque1GConfiguration.ReceiversRow localsrecRow = m_configurationDataSet.Receivers[index];
                    localsrecRow.FrequencyMHz = (decimal)e.Value;
                }
            }
            else if (e.Column.Name == "chan1EnableCol")
            {
                Masque1GConfiguration.BeltPackTableRow localBeltPackTableRow = (Masque1GConfiguration.BeltPackTableRow)gridTxRxView.GetDataRow(e.RowHandle);
                // e.Value carries the new value of the edited flag, while the other channel flag
                // is read from the stored row.
                UpdateProgrammableKeyErrors((bool)e.Value, localBeltPackTableRow.Channel2Enable);
            }
            else if (e.Column.Name == "chan2EnableCol")
            {
                Masque1GConfiguration.BeltPackTableRow localBeltPackTableRow = (Masque1GConfiguration.BeltPackTableRow)gridTxRxView.GetDataRow(e.RowHandle);
                UpdateProgrammableKeyErrors(localBeltPackTableRow.Channel1Enable, (bool)e.Value);
            }                
        }

        /// <summary>
        /// Linear search of the laid-out rows; returns null for a row with no current view info.
        /// </summary>
        BaseRowViewInfo GetRowInfo(CustomDrawRowValueCellEventArgs e)
        {
            RowViewInfoReadOnlyCollection rowsInfo = vGridSettings.ViewInfo.RowsViewInfo;
            for (int i = 0; i < rowsInfo.Count; i++)
            {
                BaseRowViewInfo rowInfo = rowsInfo[i];
                if (rowInfo.Row == e.Row) return rowInfo;
            }
            return null;
        }

        /// <summary>
        /// Picks the value cell matching both the record and the cell index of the draw event;
        /// returns null when there is no row info or no match.
        /// </summary>
        public DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo GetEditorViewInfo(BaseRowViewInfo rowInfo, CustomDrawRowValueCellEventArgs e)
        {
            if (rowInfo == null) return null;
            for (int i = 0; i < rowInfo.ValuesInfo.Count; i++)
            {
                DevExpress.XtraVerticalGrid.ViewInfo.RowValueInfo valueInfo = rowInfo.ValuesInfo[i];
                if (valueInfo.RecordIndex == e.RecordIndex && valueInfo.RowCellIndex == e.CellIndex)
                    return valueInfo.EditorViewInfo;
            }
            return null;
        }

        /// <summary>
        /// Marks the soft-key rows with a critical error icon whenever UpdateProgrammableKeyErrors
        /// has left an error text for that key; the text becomes the icon's tooltip.
        /// </summary>
        private void vGridSettings_CustomDrawRowValueCell(object sender, DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventArgs e)
        {
            BaseRowViewInfo rowInfo = GetRowInfo(e);
            DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo editorInfo = GetEditorViewInfo(rowInfo, e);

            if (e.Row.Name == "rightSoftKeyRow")
            {
                if (m_rightSoftKeyError != null)
                {
                    editorInfo.ErrorIconText = m_rightSoftKeyError;
                    editorInfo.ShowErrorIcon = true;
                    editorInfo.FillBackground = true;
                    editorInfo.ErrorIcon = DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIconInternal(DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    // CalcViewInfo recomputes the editor layout so that the newly enabled icon
                    // gets space before the cell is painted.
                    editorInfo.CalcViewInfo(e.Graphics);
                }
            }
            else if (e.Row.Name == "leftSoftKeyRow")
            {
                if (m_leftSoftKeyError != null)
                {
                    editorInfo.ErrorIconText = m_leftSoftKeyError;
                    editorInfo.ShowErrorIcon = true;
                    editorInfo.FillBackground = true;
                    editorInfo.ErrorIcon = DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIconInternal(DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    editorInfo.CalcViewInfo(e.Graphics);
                }
            }
        }

        private void programButtonCombo_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Keeps channel flags consistent on the focused belt-pack row. Unchecking a channel also
        /// clears its Tx flag and forces the other channel on, so both channels are never left off
        /// through this path. Checking a Tx flag forces its channel on.
        /// </summary>
        private void checkboxEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (gridTxRxView.FocusedColumn.Name == "chan1EnableCol")
            {
                Masque1GConfiguration.BeltPackTableRow beltPackTableRow;

                beltPackTableRow = (Masque1GConfiguration.BeltPackTableRow)gridTxRxView.GetDataRow(gridTxRxView.FocusedRowHandle);

                CheckEdit checkEdit1 = (DevExpress.XtraEditors.CheckEdit)sender;
                if (checkEdit1.Checked == false)
                { 
                    beltPackTableRow.TxCh1Enable = false;
                    beltPackTableRow.Channel2Enable = true;
                    // CloseEditor and RefreshRow make the grid show the fields changed here, not
                    // just the one being edited.
                    gridTxRxView.CloseEditor();
                    gridTxRxView.RefreshRow(gridTxRxView.FocusedRowHandle);
                }

                UpdateProgrammableKeyErrors(checkEdit1.Checked, beltPackTableRow.Channel2Enable);
            }
            else if (gridTxRxView.FocusedColumn.Name == "chan2EnableCol")
            {
                Masque1GConfiguration.BeltPackTableRow beltPackTableRow;

                beltPackTableRow = (Masque1GConfiguration.BeltPackTableRow)gridTxRxView.GetDataRow(gridTxRxView.FocusedRowHandle);

                CheckEdit checkEdit1 = (DevExpress.XtraEditors.CheckEdit)sender;
                if (checkEdit1.Checked == false)
                {
                    beltPackTableRow.TxCh2Enable = false;
                    beltPackTableRow.Channel1Enable = true;
                    gridTxRxView.CloseEditor();
                    gridTxRxView.RefreshRow(gridTxRxView.FocusedRowHandle);
                }

                UpdateProgrammableKeyErrors(beltPackTableRow.Channel1Enable, checkEdit1.Checked);
            }
            else if (gridTxRxView.FocusedColumn.Name == "colTxCh1Enable" )
            {
                CheckEdit checkEdit1 = (DevExpress.XtraEditors.CheckEdit)sender;
                if (checkEdit1.Checked == true)
                {
                    Masque1GConfiguration.BeltPackTableRow beltPackTableRow;
                    beltPackTableRow = (Masque1GConfiguration.BeltPackTableRow)gridTxRxView.GetDataRow(gridTxRxView.FocusedRowHandle);
                    beltPackTableRow.Channel1Enable = true;
                    gridTxRxView.CloseEditor();
                    gridTxRxView.RefreshRow(gridTxRxView.FocusedRowHandle);
                    UpdateProgrammableKeyErrors(beltPackTableRow.Channel1Enable, checkEdit1.Checked);
                }
            }
            else if (gridTxRxView.FocusedColumn.Name == "colTxCh2Enable" )
            {
                CheckEdit checkEdit1 = (DevExpress.XtraEditors.CheckEdit)sender;
                if (checkEdit1.Checked == true)
                {
                    Masque1GConfiguration.BeltPackTableRow beltPackTableRow;
                    beltPackTableRow = (Masque1GConfiguration.BeltPackTableRow)gridTxRxView.GetDataRow(gridTxRxView.FocusedRowHandle);
                    beltPackTableRow.Channel2Enable = true;
                    gridTxRxView.CloseEditor();
                    gridTxRxView.RefreshRow(gridTxRxView.FocusedRowHandle);
                    UpdateProgrammableKeyErrors(beltPackTableRow.Channel1Enable, checkEdit1.Checked);
                }
            }
        }
        
        /// <summary>
        /// Reports whether a soft-key mode needs a given channel. Channel 0 needs WTA1, WTA1And2 or
        /// Channel1And2; channel 1 needs WTA2, WTA1And2 or Channel1And2. A null mode or any other
        /// channel number gives false; for example, Channel1And2 is true for both channels.
        /// </summary>
        private bool IsAProgrammableModeForChannelSelected(int rcvr, int? softKeyMode)
        {
            bool retVal = false;

            if (softKeyMode != null)
            {
                ProgrammableKeyMode mode = (ProgrammableKeyMode)softKeyMode.Value;

                if (rcvr == 0 && (mode == ProgrammableKeyMode.WTA1 || mode == ProgrammableKeyMode.WTA1And2 || mode == ProgrammableKeyMode.Channel1And2))
                {
                    retVal = true;
                }
                else if (rcvr == 1 && (mode == ProgrammableKeyMode.WTA2 || mode == ProgrammableKeyMode.WTA1And2 || mode == ProgrammableKeyMode.Channel1And2))
                {
                    retVal = true;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Applies a soft-key mode chosen in the vertical grid to every selected belt pack. The
        /// mode is mirrored into the Tx table at the pack's BeltPackTable index, and any channel
        /// the mode needs is enabled. Afterwards the key errors are recomputed from one pack's
        /// channel flags.
        /// </summary>
        private void programButtonCombo_EditValueChanged(object sender, EventArgs e)
        {
            int i;

            ImageComboBoxEdit imageComboBox = (ImageComboBoxEdit)sender;
            Masque1GConfiguration.BeltPackTableRow beltPackTableRow;

            beltPackTableRow = (Masque1GConfiguration.BeltPackTableRow)gridTxRxView.GetDataRow(gridTxRxView.FocusedRowHandle);
            
            // The vertical-grid editor is closed first so that the focused row read below reflects
            // the edit that raised this event.
            vGridSettings.CloseEditor();
            
            BaseRow r = vGridSettings.FocusedRow;

            int[] selectedRows = gridTxRxView.GetSelectedRows();
            if (r.Name == "rightSoftKeyRow")
            {
                int softKeyMode = (int)imageComboBox.EditValue;
                for (i = 0; i < gridTxRxView.SelectedRowsCount; i++)
                {
                    beltPackTableRow = (Masque1GConfiguration.BeltPackTableRow)gridTxRxView.GetDataRow(selectedRows[i]);
                    beltPackTableRow.SoftKeyRight = softKeyMode;
                    UpdateSoftKeyInTxTable(SoftKey.RightKey, m_configurationDataSet.BeltPackTable.Rows.IndexOf(beltPackTableRow), softKeyMode);
                }
                
                if (IsAProgrammableModeForChannelSelected(0, softKeyMode))
                {
                    for (i = 0; i < gridTxRxView.SelectedRowsCount; i++)
                    {
                        beltPackTableRow = (Masque1GConfiguration.BeltPackTableRow)gridTxRxView.GetDataRow(selectedRows[i]);
                        beltPackTableRow.Channel1Enable = true;
                    }
                        
                    // Only the focused grid row is redrawn, although every selected row may have
                    // changed.
                    gridTxRxView.RefreshRow(gridTxRxView.FocusedRowHandle);
                }

                if (IsAProgrammableModeForChannelSelected(1, softKeyMode))
                {
                    for (i = 0; i < gridTxRxView.SelectedRowsCount; i++)
                    {
                        beltPackTableRow = (Masque1GConfiguration.BeltPackTableRow)gridTxRxView.GetDataRow(selectedRows[i]);
                        beltPackTableRow.Channel2Enable = true;
                    }

                    gridTxRxView.RefreshRow(gridTxRxView.FocusedRowHandle);
                }
                
                // After the loops, beltPackTableRow holds the last selected row, or the focused
                // row when nothing is selected, so its flags drive the error update.
                UpdateProgrammableKeyErrors(beltPackTableRow.Channel1Enable, beltPackTableRow.Channel2Enable);
            }

            if (r.Name == "leftSoftKeyRow")
            {
                int softKeyMode = (int)imageComboBox.EditValue;
                for (i = 0; i < gridTxRxView.SelectedRowsCount; i++)
                {
                    beltPackTableRow = (Masque1GConfiguration.BeltPackTableRow)gridTxRxView.GetDataRow(selectedRows[i]);
                    beltPackTableRow.SoftKeyLeft = softKeyMode;
                    UpdateSoftKeyInTxTable(SoftKey.LeftKey, m_configurationDataSet.BeltPackTable.Rows.IndexOf(beltPackTableRow), softKeyMode);
                }
                
                if (IsAProgrammableModeForChannelSelected(0, softKeyMode))
                {
                    for (i = 0; i < gridTxRxView.SelectedRowsCount; i++)
                    {
                        beltPackTableRow = (Masque1GConfiguration.BeltPackTableRow)gridTxRxView.GetDataRow(selectedRows[i]);
                        beltPackTableRow.Channel1Enable = true;
                    }
                    
                    gridTxRxView.RefreshRow(gridTxRxView.FocusedRowHandle);
                }

                if (IsAProgrammableModeForChannelSelected(1, softKeyMode))
                {
                    for (i = 0; i < gridTxRxView.SelectedRowsCount; i++)
                    {
                        beltPackTableRow = (Masque1GConfiguration.BeltPackTableRow)gridTxRxView.GetDataRow(selectedRows[i]);
                        beltPackTableRow.Channel2Enable = true;
                    }

                    gridTxRxView.RefreshRow(gridTxRxView.FocusedRowHandle);
                }
                
                // For the left key, the error update uses the first selected row's flags.
                beltPackTableRow = (Masque1GConfiguration.BeltPackTableRow)gridTxRxView.GetDataRow(selectedRows[0]);
                UpdateProgrammableKeyErrors(beltPackTableRow.Channel1Enable, beltPackTableRow.Channel2Enable);
            }
        }
    }
}
