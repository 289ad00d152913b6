/*
 * Colours the frequency cells of the transmitter grid (txBandedGridView) and receiver grid
 * (rxBandedGridView) by three checks in fixed precedence: inside an enabled exclusion band, closer
 * than m_minFreqSpacing to another row of the same grid, then a third-harmonic clash. Tx
 * frequencies are tested against three times the first six belt pack frequencies, while receiver
 * frequencies are tripled and tested against the Tx frequencies. CustomDrawCell handlers colour
 * grid cells; ShownEditor and EditValueChanged handlers colour the active spin editor, then
 * invalidate the other grid, whose harmonic test reads this grid's live editor value. Help routing
 * and soft key storage also live here.
 */
using DevExpress.CustomEditors;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UV_1G
{
    public partial class BaseStationCntrl : UserControl
    {
        /// <summary>
        /// Tests the controls in a fixed order and stops at the first one under the mouse pointer:
        /// gridControl2 shows help topic 1000, gridControl1 and btnRxAdvancedSettings show 1001,
        /// and the two vertical grids hand off to ProcessVGridControl1 and ProcessVGridControl2.
        /// Returns true when any control matched, false otherwise.
        /// </summary>
        public bool ProcessHelp()
        {
            bool isHelp = false;
            isHelp = ShowHelp.IsMousePointerInObject(gridControl2);
            if (isHelp)
            {
                ShowHelp.Show(this, 1000);
            }

            if (!isHelp)
            {
                isHelp = ShowHelp.IsMousePointerInObject(this.gridControl1);
                if (isHelp)
                {
                    ShowHelp.Show(this, 1001);
                }
            }

            if (!isHelp)
            {
                isHelp = ShowHelp.IsMousePointerInObject(vGridControl1);
                if (isHelp)
                {
                    this.ProcessVGridControl1();
                }
            }

            if (!isHelp)
            {
                isHelp = ShowHelp.IsMousePointerInObject(vGridControl2);
                if (isHelp)
                {
                    this.ProcessVGridControl2();
                }
            }

            if (!isHelp)
            {
                isHelp = ShowHelp.IsMousePointerInObject(btnRxAdvancedSettings);
                if (isHelp)
                {
                    ShowHelp.Show(this, 1001);
                }
            }
            return isHelp;
        }



        /// <summary>
        /// Only the colFrequencyMHz1 column with a decimal value is painted. The first check that
        /// hits decides the colour: exclusion band (m_exclusionBackColor on white), then spacing to
        /// another Tx row (m_txSpacingBackColor), then a belt pack third harmonic
        /// (m_harmonic3rdBackColor); with none, m_back and m_fore are used.
        /// </summary>
        private void txBandedGridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == "colFrequencyMHz1")
            {
                if (e.CellValue.GetType() == typeof(decimal))
                {
                    decimal freqMHz = (decimal)e.CellValue;
                    Masque1GConfiguration.ExclusionTableRow exclusionRow;
                    bool foundSomething = false;

                    // For the row being edited, the spin editor's uncommitted value replaces the
                    // stored cell value, so the colour follows typing before the edit is saved.
                    if (e.RowHandle == this.txBandedGridView.FocusedRowHandle)
                    {
                        BaseEdit editor = this.txBandedGridView.ActiveEditor;                        
                        // The type is compared exactly, so only a BaseTxSpinEdit itself, not a
                        // subclass, supplies its value here.
                        if (editor != null && editor.GetType() == typeof(BaseTxSpinEdit))
                        {
                            freqMHz = ((BaseTxSpinEdit)editor).Value;
                        }
                    }

                    // Bounds are inclusive and only rows with Exclude set count: with a band from
                    // 470 to 480, both 470 and 480 are flagged, 480.01 is not.
                    for (int i = 0; i < m_dataset.ExclusionTable.Count; i++)
                    {
                        exclusionRow = m_dataset.ExclusionTable[i];
                        if ((freqMHz >= exclusionRow.StartFreqMHz) && (freqMHz <= exclusionRow.StopFreqMHz) && exclusionRow.Exclude)
                        {
                            foundSomething = true;
                            break;
                        }
                    }

                    if (foundSomething)
                    {
                        e.Appearance.BackColor = m_exclusionBackColor;
                        e.Appearance.ForeColor = Color.White;
                        e.Handled = false;
                    }
                    else if (AreTxFrequenciesToClose(e.RowHandle, freqMHz))
                    {
                        Console.WriteLine("Handle - {0}", e.RowHandle);
                        e.Appearance.BackColor = m_txSpacingBackColor;
                        e.Appearance.ForeColor = Color.Black;
                        foundSomething = true;
                        e.Handled = false;
                    }
                    else
                    {
                        // This OddRow colour is only temporary: when no harmonic clash is found
                        // below, it is replaced by m_back and m_fore.
                        e.Appearance.BackColor = this.txBandedGridView.Appearance.OddRow.BackColor2;
                        e.Appearance.ForeColor = Color.Black;
                    }

                    if (!foundSomething)
                    {
                        // Only the first six belt pack rows take part, or fewer if the table is
                        // shorter.
                        for (int k = 0; k < Math.Min(m_dataset.BeltPackTable.Count, 6); k++)
                        {
                            decimal beltPackFrequencyMHz, beltPackHarmonic3rdFrequencyMHz;
                            Masque1GConfiguration.BeltPackTableRow beltPackTableRow = m_dataset.BeltPackTable[k];
                            beltPackFrequencyMHz = beltPackTableRow.FreqMHz;

                            // Belt pack row k is treated as Rx grid row k; when that row's
                            // frequency is being edited, the Rx editor's live value replaces the
                            // stored belt pack frequency.
                            if ((k == this.rxBandedGridView.FocusedRowHandle) && (this.rxBandedGridView.FocusedColumn.Name == "colFrequencyMHz"))
                            {
                                BaseEdit editor = this.rxBandedGridView.ActiveEditor;                                
                                if (editor != null && editor.GetType() == typeof(FloatSpinEdit))
                                {
                                    beltPackFrequencyMHz = ((FloatSpinEdit)editor).Value;
                                }
                            }

                            // Example: a belt pack at 160 MHz gives 480 MHz; a Tx cell at 480.2 is
                            // flagged only when m_minFreqSpacing is greater than 0.2, because the
                            // test is strict.
                            beltPackHarmonic3rdFrequencyMHz = beltPackFrequencyMHz * 3;
                            if (Math.Abs(freqMHz - beltPackHarmonic3rdFrequencyMHz) < m_minFreqSpacing)
                            {
                                e.Appearance.BackColor = m_harmonic3rdBackColor;
                                e.Appearance.ForeColor = Color.Black;
                                e.Handled = false;
                                foundSomething = true;
                                break;
                            }
                        }
                        if (!foundSomething)
                        {
                            e.Appearance.BackColor = m_back;
                            e.Appearance.ForeColor = m_fore;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Compares freqMHz with every Tx row except rowHandle, taking the table index as the grid
        /// row handle, and returns true at the first row closer than m_minFreqSpacing. The focused
        /// row contributes its editor value, so a cell next to a row being typed into reacts to the
        /// pending value. A distance exactly equal to the spacing is not too close.
        /// </summary>
        private bool AreTxFrequenciesToClose(int rowHandle, decimal freqMHz)
        {
            bool returnValue = false;
            int i, len;
            decimal thisFreqMHz;
            // Rows come from bindingSourceTx's data source, cast to Masque1GConfiguration, while
            // the exclusion and harmonic checks read m_dataset.
            Masque1GConfiguration configuration = (Masque1GConfiguration)this.bindingSourceTx.DataSource;

            len = configuration.Tx.Count;
            for (i = 0; i < len; i++)
            {
                if (i == rowHandle)
                {
                    continue;
                }
                Masque1GConfiguration.TxRow row = configuration.Tx[i];
                thisFreqMHz = row.FrequencyMHz;

                if (i == this.txBandedGridView.FocusedRowHandle)
                {
                   
                    BaseEdit editor = this.txBandedGridView.ActiveEditor;                   
                    if(editor != null && editor.GetType() == typeof(BaseTxSpinEdit))
                    {
                        thisFreqMHz = ((BaseTxSpinEdit)editor).Value;    
                    }
                }

                if (Math.Abs(freqMHz - thisFreqMHz) < m_minFreqSpacing)
                {
                    returnValue = true;
                    break;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Runs the three editor checks in precedence order; each check that finds nothing resets
        /// the colours it sets, so the chain stops at the first hit and leaves that colour in
        /// place. Afterwards every Rx row is refreshed, since Rx harmonic colouring reads this Tx
        /// editor's value.
        /// </summary>
        private void txFreqSpin_EditValueChanged(object sender, EventArgs e)
        {
            int numRows;
            BaseTxSpinEdit freqEdit = (BaseTxSpinEdit)sender;            
            if(!TxCheckForExclusion(freqEdit, freqEdit.Value))
            {
                if(!TxCheckForFreqsToClose(freqEdit, freqEdit.Value))
                {
                    TxCheckFor3rdOrderHarmonic(freqEdit, freqEdit.Value);
                }
            }

            numRows = this.rxBandedGridView.RowCount;
            for(int i = 0; i < numRows; i++)
            {
                this.rxBandedGridView.RefreshRow(i);
            }

            this.rxBandedGridView.Invalidate();
        }

        /// <summary>
        /// Compares val with every Tx row except the focused one, which is the row this editor
        /// belongs to. The loop does not break on a hit, so every other row's frequency cell is
        /// invalidated and redraws its own spacing colour against the new value. Only BackColor is
        /// changed; the foreground stays as TxCheckForExclusion last set it.
        /// </summary>
        private bool TxCheckForFreqsToClose(BaseEdit editor, decimal val)
        {
            decimal thatFreqMHz;
            bool returnValue = false;
            int i, numTxRows;
            
            Masque1GConfiguration configuration = (Masque1GConfiguration)this.bindingSourceTx.DataSource;
            numTxRows = configuration.Tx.Count;
            for (i = 0; i < numTxRows; i++)
            {
                if (i == this.txBandedGridView.FocusedRowHandle)
                {
                    continue;
                }
                Masque1GConfiguration.TxRow row = configuration.Tx[i];
                thatFreqMHz = row.FrequencyMHz;
                if (Math.Abs(thatFreqMHz - val) < m_minFreqSpacing)
                {
                    returnValue = true;
                }
                this.txBandedGridView.InvalidateRowCell(i, colFrequencyMHz1);
            }

            if (returnValue)
            {
                editor.Properties.Appearance.BackColor = m_txSpacingBackColor;
            }
            else
            {
                editor.Properties.Appearance.BackColor = m_back;
            }

            return returnValue;
        }

        /// <summary>
        /// Same inclusive, Exclude-only band test as the cell painter, but it colours the editor
        /// and resets it to m_back and m_fore when no band matches, which clears colours left by an
        /// earlier hit.
        /// </summary>
        private bool TxCheckForExclusion(BaseEdit editor, decimal freqMHz)
        {
            bool returnValue = false;

            for (int i = 0; i < m_dataset.ExclusionTable.Count; i++)
            {
                Masque1GConfiguration.ExclusionTableRow exclusionRow = m_dataset.ExclusionTable[i];
                if ((freqMHz >= exclusionRow.StartFreqMHz) && (freqMHz <= exclusionRow.StopFreqMHz) && exclusionRow.Exclude)
                {
                    returnValue = true;
                    break;
                }
            }

            if (returnValue)
            {
                editor.Properties.Appearance.BackColor = m_exclusionBackColor;
                editor.Properties.Appearance.ForeColor = Color.White;
            }
            else
            {
                editor.Properties.Appearance.BackColor = m_back;
                editor.Properties.Appearance.ForeColor = m_fore;
            }

            return returnValue;

        }

        /// <summary>
        /// Tests the editor value against three times each of the first six stored belt pack
        /// frequencies, ignoring any pending Rx editor value. On no match the editor returns to
        /// m_back and m_fore.
        /// </summary>
        private bool TxCheckFor3rdOrderHarmonic(BaseEdit editor, decimal freqMHz)
        {
            bool returnValue = false;

            for (int i = 0; i < Math.Min(m_dataset.BeltPackTable.Count, 6); i++)
            {
                decimal beltPackHarmonic3rdFrequencyMHz = m_dataset.BeltPackTable[i].FreqMHz * 3;
                if (Math.Abs(beltPackHarmonic3rdFrequencyMHz - freqMHz) < m_minFreqSpacing)
                {
                    editor.Properties.Appearance.BackColor = m_harmonic3rdBackColor;
                    editor.Properties.Appearance.ForeColor = Color.Black;
                    returnValue = true;
                    break;
                }
            }

            if (!returnValue)
            {
                editor.Properties.Appearance.BackColor = m_back;
                editor.Properties.Appearance.ForeColor = m_fore;
            }

            return returnValue;
        }

        /// <summary>
        /// When a Tx spin editor opens, its error text is cleared and the check chain runs once on
        /// its starting value, so the editor is coloured before any change. The Rx grid is then
        /// invalidated because its harmonic colouring now reads this editor.
        /// </summary>
        private void gridTxRxView_ShownEditor(object sender, EventArgs e)
        {
            if (this.txBandedGridView.ActiveEditor.GetType() == typeof(BaseTxSpinEdit))
            {
                BaseTxSpinEdit editor = (BaseTxSpinEdit)this.txBandedGridView.ActiveEditor;
                editor.ErrorText = null;

                if(!TxCheckForExclusion(editor, editor.Value))
                {
                    if(!TxCheckForFreqsToClose(editor, editor.Value))
                    {
                        TxCheckFor3rdOrderHarmonic(editor, editor.Value);
                    }  
                }
            }
            this.rxBandedGridView.Invalidate();
        }

        /// <summary>
        /// Mirrors the Tx painter for the colFrequencyMHz column: exclusion band, then spacing to
        /// another receiver row, then a harmonic clash. The harmonic test runs the other way round:
        /// this receiver frequency is tripled and compared with each Tx frequency.
        /// </summary>
        private void rxBandedGridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == "colFrequencyMHz")
            {
                int i, len;
                string errString = null;
                if (e.CellValue.GetType() == typeof(decimal))
                {
                    decimal freqMHz = (decimal)e.CellValue;
                    Masque1GConfiguration.ExclusionTableRow exclusionRow;
                    bool foundSomething = false;

                    // As in the Tx painter, the focused row shows the FloatSpinEdit's pending
                    // value rather than the stored one.
                    if (e.RowHandle == this.rxBandedGridView.FocusedRowHandle)
                    {
                        BaseEdit editor = this.rxBandedGridView.ActiveEditor;                       
                        if (editor != null && editor.GetType() == typeof(FloatSpinEdit))
                        {
                            freqMHz = ((FloatSpinEdit)editor).Value;
                        }
                    }

                    for(i = 0; i < m_dataset.ExclusionTable.Count; i++)
                    {
                        exclusionRow = m_dataset.ExclusionTable[i];
                        if((freqMHz >= exclusionRow.StartFreqMHz) && (freqMHz <= exclusionRow.StopFreqMHz) && exclusionRow.Exclude)
                        {
                            errString = "Frequency is when in an Exclusion Band!";
                            foundSomething = true;
                            break;
                        }    
                    }                   

                    if (foundSomething)
                    {
                        e.Appearance.BackColor = m_exclusionBackColor;
                        e.Appearance.ForeColor = Color.White;
                        e.Handled = false;
                    }
                    else if (AreRxFrequenciesToClose(e.RowHandle, freqMHz))
                    {
                        Console.WriteLine("Handle - {0}", e.RowHandle);
                        e.Appearance.BackColor = m_txSpacingBackColor;
                        e.Appearance.ForeColor = Color.Black;
                        foundSomething = true;
                        e.Handled = false;
                        errString = "Frequency is when 25 MHz of another Receiver Frequency!";
                    }
                    else
                        {
                            // This OddRow colour stays when no harmonic clash is found below;
                            // unlike the Tx painter there is no later reset to m_back and m_fore.
                            e.Appearance.BackColor = this.rxBandedGridView.Appearance.OddRow.BackColor2;
                            e.Appearance.ForeColor = Color.Black;
                        }

                    if (!foundSomething)
                    {
                        decimal tempFreqMHz, tempHarmonic3rd;
                        len = m_dataset.Tx.Count;
                        // Example: a receiver at 160 MHz gives 480 MHz, which clashes with a Tx at
                        // 480.1 when m_minFreqSpacing exceeds 0.1.
                        tempHarmonic3rd = freqMHz * 3;
                        // The loop does not stop at a match; any matching Tx row sets the same
                        // colour. The Tx row being edited in its frequency column contributes its
                        // editor value.
                        for (i = 0; i < len; i++)
                        {   
                            tempFreqMHz = m_dataset.Tx[i].FrequencyMHz;
                            if ((i == this.txBandedGridView.FocusedRowHandle) && (this.txBandedGridView.FocusedColumn.Name == "colFrequencyMHz1"))
                            {
                                BaseEdit editor = this.txBandedGridView.ActiveEditor;
                                if (editor != null && editor.GetType() == typeof(BaseTxSpinEdit))
                                {
                                    tempFreqMHz = ((BaseTxSpinEdit)editor).Value;
                                }
                            }
                            if (Math.Abs(tempFreqMHz - tempHarmonic3rd) < m_minFreqSpacing)
                            {
                                e.Appearance.BackColor = m_harmonic3rdBackColor;
                                e.Appearance.ForeColor = Color.Black;
                                e.Handled = false;
                                errString = "Frequency is when 25 MHz of another Receiver Frequency!";                               
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Receiver spacing test over the Receivers rows, skipping the row being drawn. The focused
        /// row is compared by its editor value.
        /// </summary>
        private bool AreRxFrequenciesToClose(int rowHandle, decimal freqMHz)
        {
            bool returnValue = false;
            int i, len;
            decimal thisFreqMHz;
            // Receivers are read from bindingSourceRx's data source, and the index i is taken as
            // the Rx grid row handle.
            Masque1GConfiguration configuration = (Masque1GConfiguration)this.bindingSourceRx.DataSource;

            len = configuration.Receivers.Count;
            for (i = 0; i < len; i++)
            {
                if (i == rowHandle)
                {
                    continue;
                }
                Masque1GConfiguration.ReceiversRow row = configuration.Receivers[i];
                thisFreqMHz = row.FrequencyMHz;

                if (i == this.rxBandedGridView.FocusedRowHandle)
                {
                    BaseEdit editor = this.rxBandedGridView.ActiveEditor;
                    if (editor != null && editor.GetType() == typeof(FloatSpinEdit))
                    {
                        thisFreqMHz = ((FloatSpinEdit)editor).Value;
                    }
                }

                if (Math.Abs(freqMHz - thisFreqMHz) < m_minFreqSpacing)
                {
                    returnValue = true;
                    break;
                }
            }

            return returnValue;
        }


        /// <summary>
        /// Rx counterpart of gridTxRxView_ShownEditor: clears the error text, colours the
        /// FloatSpinEdit by the check chain for its starting value, then invalidates the Tx grid,
        /// whose harmonic colouring reads this editor's value.
        /// </summary>
        private void rxBandedGridView_ShownEditor(object sender, EventArgs e)
        {
            if (this.rxBandedGridView.ActiveEditor.GetType() == typeof(FloatSpinEdit))
            {
                FloatSpinEdit editor = (FloatSpinEdit)this.rxBandedGridView.ActiveEditor;
                editor.ErrorText = null;

                if(!RxCheckForExclusion(editor, editor.Value))
                {
                    if(!RxCheckForFreqsToClose(editor, editor.Value))
                    {
                        RxCheckFor3rdOrderHarmonic(editor, editor.Value);
                    }
                }
            }
            this.txBandedGridView.Invalidate();
        }

        /// <summary>
        /// Same as TxCheckForFreqsToClose, but over the Receivers rows. Each compared
        /// row's cell is invalidated so the other rows update their colours too.
        /// </summary>
        private bool RxCheckForFreqsToClose(BaseEdit editor, decimal val)
        {
            decimal thatFreqMHz;
            bool returnValue = false;
            int i, numRxRows;
            Masque1GConfiguration configuration = (Masque1GConfiguration)this.bindingSourceRx.DataSource;
            numRxRows = configuration.Receivers.Count;
            for (i = 0; i < numRxRows; i++)
            {
                // The focused row is the one being edited, so it is left out rather than compared
                // with itself.
                if (i == this.rxBandedGridView.FocusedRowHandle)
                {
                    continue;
                }
                Masque1GConfiguration.ReceiversRow row = configuration.Receivers[i];
                thatFreqMHz = row.FrequencyMHz;
                if (Math.Abs(thatFreqMHz - val) < m_minFreqSpacing)
                {
                    returnValue = true;
                }
                this.rxBandedGridView.InvalidateRowCell(i, colFrequencyMHz);
            }

            if (returnValue)
            {
                // Only BackColor is set; the foreground is left as RxCheckForExclusion set it.
                editor.Properties.Appearance.BackColor = m_txSpacingBackColor;
            }
            else
            {
                editor.Properties.Appearance.BackColor = m_back;
            }

            return returnValue;
        }

        /// <summary>
        /// Receiver twin of TxCheckForExclusion: inclusive bounds, only bands with Exclude set, and
        /// a reset to m_back and m_fore when nothing matches.
        /// </summary>
        private bool RxCheckForExclusion(BaseEdit editor, decimal freqMHz)
        {
            bool returnValue = false;            

            for (int i = 0; i < m_dataset.ExclusionTable.Count; i++)
            {
                Masque1GConfiguration.ExclusionTableRow exclusionRow = m_dataset.ExclusionTable[i];
                if ((freqMHz >= exclusionRow.StartFreqMHz) && (freqMHz <= exclusionRow.StopFreqMHz) && exclusionRow.Exclude)
                {
                    returnValue = true;
                    break;
                }
            }

            if (returnValue)
            {
                editor.Properties.Appearance.BackColor = m_exclusionBackColor;
                editor.Properties.Appearance.ForeColor = Color.White;
            }
            else
            {
                editor.Properties.Appearance.BackColor = m_back;
                editor.Properties.Appearance.ForeColor = m_fore;
            }

            return returnValue;

        }

        /// <summary>
        /// Triples the receiver frequency once and compares it with every stored Tx frequency in
        /// m_dataset, ignoring any pending Tx editor value; the first match colours the editor and
        /// ends the loop.
        /// </summary>
        private bool RxCheckFor3rdOrderHarmonic(BaseEdit editor, decimal freqMHz)
        {
            bool returnValue = false;
            int i;
            decimal txFreqMHz;           
            decimal harmonic3rdFreqMhz = freqMHz * 3;
            int numPrimaryTxRows = m_dataset.Tx.Count;
            for (i = 0; i < numPrimaryTxRows; i++)
            {
                txFreqMHz = m_dataset.Tx[i].FrequencyMHz;
                if (Math.Abs(txFreqMHz - harmonic3rdFreqMhz) < m_minFreqSpacing)
                {
                    editor.Properties.Appearance.BackColor = m_harmonic3rdBackColor;
                    editor.Properties.Appearance.ForeColor = Color.Black;
                    returnValue = true;
                    break;
                }
            }
            
            if (!returnValue)
            {
                editor.Properties.Appearance.BackColor = m_back;
                editor.Properties.Appearance.ForeColor = m_fore;
            }

            return returnValue;          
        }

        private void label5_Click(object sender, EventArgs e)
        { }

        private void label6_Click(object sender, EventArgs e)
        { }

        private void label3_Click(object sender, EventArgs e)
        { }

        private void label4_Click(object sender, EventArgs e)
        { }

        private void label2_Click(object sender, EventArgs e)
        { }

        private void label1_Click(object sender, EventArgs e)
        { }

        private void vGridControl1_VisibleChanged(object sender, EventArgs e)
        { }

        private void btnRxAdvancedSettings_Click(object sender, EventArgs e)
        {
            // The dialog is handed the shared m_dataset and is disposed when the using block ends.
            using (BaseRxAdvancedSettingsDlg dlg = new BaseRxAdvancedSettingsDlg())
            {
                dlg.Configuration = m_dataset;

                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    
                }
            }
        }

        /// <summary>
        /// Writes the chosen soft key into a belt pack row picked by the focused vertical grid
        /// row's Tag. The first Tag character selects the side, 'L' for SoftKeyLeft and any other
        /// character for SoftKeyRight, and the second is a one-based row number.
        /// </summary>
        private void ImageComboBoxSoftKeys_EditValueChanged(object sender, EventArgs e)
        {
            Masque1GConfiguration.BeltPackTableDataTable bptDataTable = m_dataset.BeltPackTable;
            Masque1GConfiguration.BeltPackTableRow bptRow;
            ImageComboBoxEdit editor = (ImageComboBoxEdit)sender;
            string tag;
            int index;

            // The vertical grid's in-place editor is closed before the focused row and its Tag are
            // read.
            this.vGridControl2.CloseEditor();

            Masque1GConfiguration.BaseStationTableRow bsRow = m_dataset.BaseStationTable[0];
            BaseRow row = this.vGridControl2.FocusedRow;
            tag = (string)row.Tag;
            // Only the character at index 1 is parsed, so the row number is a single digit;
            // example: Tag "R3" gives index 3, belt pack Id 2, right soft key.
            index = int.Parse(tag[1].ToString());

            bptRow = bptDataTable.FindById(index - 1);
            if (tag[0] == 'L')
            {
                // EditValue is unboxed straight to int, so the combo box items have to carry int
                // values or the cast throws.
                bptRow.SoftKeyLeft = (int)((BaseEdit)editor).EditValue;
            }
            else
            {
                bptRow.SoftKeyRight = (int)((BaseEdit)editor).EditValue;
            }
        }

        private void BaseStationCntrl_Layout(object sender, LayoutEventArgs e)
        {

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit Dispose call, where disposing is true,
            // not when disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
