/*
 * Checks belt pack settings in the belt pack control and flags conflicts in two ways. Soft key
 * choices are compared with which receivers are enabled, either for one pack or for every selected
 * pack, and the result is stored as warning text in m_leftSoftKeyError and m_rightSoftKeyError
 * before vGridSettings is refreshed. Frequency edits are checked in a fixed order: exclusion
 * bands, then spacing to other packs, then the third harmonic against the first Tx. A later check
 * runs only when the earlier one found nothing, so the first conflict found decides the editor's
 * colors. Version-based row hiding and disposal complete the file.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace UV_1G
{
    public partial class ReduceBeltPackCtrlWithListenOnly : UserControl
    {
        /// <summary>
        /// Sets both soft key warnings for one pack from the right and left key selections in
        /// vGridSettings and the two receiver enable flags passed in. When a key's value is DBNull
        /// and no branch matches, that key's previous warning is kept, because the final clearing
        /// branch needs a value.
        /// </summary>
        private void UpdateProgrammableKeyErrors(bool rcvr1Enable, bool rcvr2Enable)
        {
            int? softKeyRightIndex = null;
            int? softKeyLeftIndex = null;

            // The value is cast to int only after the DBNull test, so an empty cell leaves the
            // index null.
            if (this.vGridSettings.Rows[rightSoftKeyRow.Name].Properties.Value != DBNull.Value)            
                softKeyRightIndex = (int)this.vGridSettings.Rows[rightSoftKeyRow.Name].Properties.Value;

            if (this.vGridSettings.Rows[leftSoftKeyRow.Name].Properties.Value != DBNull.Value)
                softKeyLeftIndex = (int)this.vGridSettings.Rows[leftSoftKeyRow.Name].Properties.Value;

            // The first argument picks the channel: 0 for receiver 1 and 1 for receiver 2.
            bool rightReceiver1Selected = IsAProgrammableModeForChannelSelected(0, softKeyRightIndex);
            bool rightReceiver2Selected = IsAProgrammableModeForChannelSelected(1, softKeyRightIndex);
            bool leftReceiver1Selected = IsAProgrammableModeForChannelSelected(0, softKeyLeftIndex);
            bool leftReceiver2Selected = IsAProgrammableModeForChannelSelected(1, softKeyLeftIndex);

            // The combined message is used only when the key needs both channels and neither
            // receiver is on. For example, if the key needs both channels and only receiver 2 is
            // on, this test fails and the next branch reports receiver 1.
            if ((rightReceiver1Selected && rightReceiver2Selected) && !(rcvr1Enable || rcvr2Enable))
            {
                m_rightSoftKeyError = "This Tx option will be disabled.  To enable, turn on both receivers 1 and 2.";                
            }
            else if (rightReceiver1Selected && !rcvr1Enable)
            {
                m_rightSoftKeyError = "This Tx option will be disabled.  To enable, turn on receivers 1.";
            }
            else if (rightReceiver2Selected && !rcvr2Enable)
            {
                m_rightSoftKeyError = "This Tx option will be disabled.  To enable, turn on receivers 2.";
            }
            else if(softKeyRightIndex.HasValue)
            {
                m_rightSoftKeyError = null;
            }

            // The left key goes through the same chain as the right key, in the same order.
            if((leftReceiver1Selected && leftReceiver2Selected) && !(rcvr1Enable || rcvr2Enable))
            {
                m_leftSoftKeyError = "This Tx option will be disabled.  To enable, turn on both receivers 1 and 2.";                
            }
            else if (leftReceiver1Selected && !rcvr1Enable)
            {
                m_leftSoftKeyError = "This Tx option will be disabled.  To enable, turn on receiver 1.";
            }
            else if (leftReceiver2Selected && !rcvr2Enable)
            {
                m_leftSoftKeyError = "This Tx option will be disabled.  To enable, turn on receiver 2.";
            }
            else if (softKeyLeftIndex.HasValue)
            {
                m_leftSoftKeyError = null;
            }

            // Refresh repaints the settings grid after both warning fields may have changed.
            this.vGridSettings.Refresh();
        }

        /// <summary>
        /// Sets both soft key warnings for every selected row in gridTxRxView. A flag is raised
        /// when any selected pack has a channel turned off while its soft key needs that channel.
        /// Unlike the single-pack method, the else branch always clears the warning.
        /// </summary>
        public void UpdateProgrammableKeyErrorsForMultiplePacks()
        {
            int? softKeyRightIndex = null;
            int? softKeyLeftIndex = null;

            bool receiver1Disabled = false;
            bool receiver2Disabled = false;
                        
            // GetSelectedRows returns row handles, and GetDataRow maps each handle to its typed
            // table row.
            int[] selectedRows = gridTxRxView.GetSelectedRows();

            if (this.vGridSettings.Rows[rightSoftKeyRow.Name].Properties.Value != DBNull.Value)
                softKeyRightIndex = (int)this.vGridSettings.Rows[rightSoftKeyRow.Name].Properties.Value;

            if (this.vGridSettings.Rows[leftSoftKeyRow.Name].Properties.Value != DBNull.Value)
                softKeyLeftIndex = (int)this.vGridSettings.Rows[leftSoftKeyRow.Name].Properties.Value;

            for (int i = 0; i < this.gridTxRxView.SelectedRowsCount; ++i)
            {
                Masque1GConfiguration.BeltPackTableRow r = (Masque1GConfiguration.BeltPackTableRow)gridTxRxView.GetDataRow(selectedRows[i]);

                // Example: pack A has channel 1 off and its left key needs channel 0, while pack B
                // has channel 2 off and its left key needs channel 1. Both flags are set, so the
                // receiver 1 and 2 message is chosen.
                if (!r.Channel1Enable && IsAProgrammableModeForChannelSelected(0, r.SoftKeyLeft))                    
                    receiver1Disabled = true;

                if (!r.Channel2Enable && IsAProgrammableModeForChannelSelected(1, r.SoftKeyLeft))
                    receiver2Disabled = true;
                
            }

            if (receiver1Disabled && receiver2Disabled)
            {
                m_leftSoftKeyError = "Tx option(s) on 1 or more Belt Packs will be disabled. To enable, select receiver 1 and 2 for all highlighted Belt Packs.";
            }
            else if(receiver1Disabled)
            {
                m_leftSoftKeyError = "Tx option(s) on 1 or more Belt Packs will be disabled. To enable, select receiver 1 for all highlighted Belt Packs.";
            }
            else if(receiver2Disabled)
            {
                m_leftSoftKeyError = "Tx option(s) on 1 or more Belt Packs will be disabled. To enable, select receiver 2 for all highlighted Belt Packs.";
            }
            else
            {
                m_leftSoftKeyError = null;
            }

            this.vGridSettings.Refresh();

            // The flags are reset here so the right key scan does not inherit results from the
            // left key scan.
            receiver1Disabled = false;
            receiver2Disabled = false;

            for (int i = 0; i < this.gridTxRxView.SelectedRowsCount; ++i)
            {
                Masque1GConfiguration.BeltPackTableRow r = (Masque1GConfiguration.BeltPackTableRow)gridTxRxView.GetDataRow(selectedRows[i]);

                if (!r.Channel1Enable && IsAProgrammableModeForChannelSelected(0, r.SoftKeyRight))                    
                    receiver1Disabled = true;

                if (!r.Channel2Enable && IsAProgrammableModeForChannelSelected(1, r.SoftKeyRight))
                    receiver2Disabled = true;                              

            }

            if (receiver1Disabled && receiver2Disabled)
            {
                m_rightSoftKeyError = "Tx option(s) on 1 or more Belt Packs will be disabled. To enable, select receiver 1 and 2 for all highlighted Belt Packs.";
            }
            else if (receiver1Disabled)
            {
                m_rightSoftKeyError = "Tx option(s) on 1 or more Belt Packs will be disabled. To enable, select receiver 1 for all highlighted Belt Packs.";
            }
            else if (receiver2Disabled)
            {
                m_rightSoftKeyError = "Tx option(s) on 1 or more Belt Packs will be disabled. To enable, select receiver 2 for all highlighted Belt Packs.";
            }
            else
            {
                m_rightSoftKeyError = null;
            }

            this.vGridSettings.Refresh();
        }

        /// <summary>
        /// Runs the same exclusion, spacing and harmonic chain whenever the spin editor's value
        /// changes.
        /// </summary>
        private void freqMHzSpin_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.CustomEditors.FloatSpinEdit editor = (DevExpress.CustomEditors.FloatSpinEdit)sender;
            if (!CheckForExclusion(editor, editor.Value))
            {
                if (!CheckForFreqsToClose(editor, editor.Value))
                {
                    CheckFor3rdOrderHarmonic(editor, editor.Value);
                }
            }
        }

        /// <summary>
        /// Returns true when val is closer than m_minFreqSpacing (a strict less-than) to the
        /// FreqMHz of any other pack. For example, 520.0 against 520.1 with a spacing of 0.2
        /// differs by 0.1, so the result is true. Only the back color is set here, so the fore
        /// color left by CheckForExclusion stays.
        /// </summary>
        private bool CheckForFreqsToClose(DevExpress.XtraEditors.BaseEdit editor, decimal val)
        {
            bool tooClose = false;

            Masque1GConfiguration configurationData = (Masque1GConfiguration)this.bindingSource1.DataSource;
            // At most the first six table rows are compared. An empty table skips the loop and
            // returns false.
            int max = Math.Min(6, configurationData.BeltPackTable.Count);
            for (int i = 0; i < max; ++i)
            {
                // The focused pack is matched as a row, since the grid's sorted order is not the
                // table's.
                Masque1GConfiguration.BeltPackTableRow row = configurationData.BeltPackTable[i];
                if (row != gridTxRxView.GetFocusedDataRow())
                {
                    if (Math.Abs(row.FreqMHz - val) < m_minFreqSpacing)
                    {
                        tooClose = true;
                    }
                    // The frequency cell of each compared row is invalidated so it repaints.
                    gridTxRxView.InvalidateRowCell(i, txFreqMHzCol);
                }
            }

            if (tooClose)
            {
                editor.Properties.Appearance.BackColor = this.m_txSpacingBackColor;
            }
            else
            {
                editor.Properties.Appearance.BackColor = m_back;
            }

            return tooClose;
        }

        /// <summary>
        /// A frequency is excluded when it lies inside a band that has Exclude set, with both ends
        /// inclusive. For example, 480 counts as inside a band from 470 to 480. The loop stops at
        /// the first match. Passing resets both colors to m_back and m_fore.
        /// </summary>
        private bool CheckForExclusion(DevExpress.XtraEditors.BaseEdit editor, decimal freqMHz)
        {
            bool excluded = false;
            for (int i = 0; i < this.m_configurationDataSet.ExclusionTable.Count; ++i)
            {
                Masque1GConfiguration.ExclusionTableRow exclusion = m_configurationDataSet.ExclusionTable[i];
                if (freqMHz >= exclusion.StartFreqMHz && freqMHz <= exclusion.StopFreqMHz && exclusion.Exclude)
                {
                    excluded = true;
                    break;
                }
            }

            if (excluded)
            {
                editor.Properties.Appearance.BackColor = m_exclusionBackColor;
                editor.Properties.Appearance.ForeColor = Color.White;
            }
            else
            {
                editor.Properties.Appearance.BackColor = m_back;
                editor.Properties.Appearance.ForeColor = m_fore;
            }

            return excluded;            
        }

        /// <summary>
        /// Triples the frequency and compares it with Tx[0], so the Tx table must have at least one
        /// row. For example, 200 × 3 = 600; against a Tx at 600.05 with a spacing of 0.1, the
        /// difference is 0.05, so the editor is colored m_harmonic3rdBackColor.
        /// </summary>
        private bool CheckFor3rdOrderHarmonic(DevExpress.XtraEditors.BaseEdit editor, decimal freqMHz)
        {
            bool isHarmonic = false;

            decimal txHarmonicFreq = freqMHz * 3;

            if (Math.Abs(m_configurationDataSet.Tx[0].FrequencyMHz - txHarmonicFreq) < m_minFreqSpacing)
            {
                editor.Properties.Appearance.BackColor = m_harmonic3rdBackColor;
                editor.Properties.Appearance.ForeColor = Color.Black;
                isHarmonic = true;
            }
            else
            {
                editor.Properties.Appearance.BackColor = m_back;
                editor.Properties.Appearance.ForeColor = m_fore;
            }
            return isHarmonic;
        }

        private void gridTxRxView_ShownEditor(object sender, EventArgs e)
        {
            // The exact type is compared, so editors of a subclass of FloatSpinEdit skip the
            // checks. The chain runs when the editor opens, so existing conflicts are colored
            // before any edit.
            if (this.gridTxRxView.ActiveEditor.GetType() == typeof(DevExpress.CustomEditors.FloatSpinEdit))
            {                                
                DevExpress.CustomEditors.FloatSpinEdit editor = (DevExpress.CustomEditors.FloatSpinEdit)this.gridTxRxView.ActiveEditor;
                if (!CheckForExclusion(editor, editor.Value))
                {
                    if (!CheckForFreqsToClose(editor, editor.Value))
                    {
                        CheckFor3rdOrderHarmonic(editor, editor.Value);
                    }
                }
            }
        }


        private void btnRxAdvancedSettings_Click(object sender, EventArgs e)
        {
            // The dialog is shown modally with the control's configuration, and the using block
            // disposes it afterwards.
            using (BeltRxAdvancedSettingsDlg dlg = new BeltRxAdvancedSettingsDlg())
            {
                dlg.Configuration = m_configurationDataSet;
                if (dlg.ShowDialog() == DialogResult.OK)
                {

                }
            }
        }

        private void ReduceBeltPackCtrlWithListenOnly_Layout(object sender, LayoutEventArgs e)
        {
            // NewConfigLoaded runs on every layout pass of the control, not only once.
            NewConfigLoaded();
        }

        /// <summary>
        /// Hides the ambient mic gain and battery type rows when MajorMinorVersion is above 1005,
        /// or equals 1005 with BuildVersion above 2. For example, 1005 with build 3 hides them,
        /// while build 2 leaves them as they are. This method never makes rows visible again.
        /// </summary>
        public void ConfigureBasedOnVersion(Version version)
        {
            // Version 1.5.3 adds the machine to machine feature which increased program size
            // Previously HW versions needed us to simplify UI

            if ((version.MajorMinorVersion > 1005) || (version.MajorMinorVersion == 1005 && version.BuildVersion > 2))
            {
                this.vGridSettings.Rows[ambientMicGain.Name].Visible = false;
                this.vGridSettings.Rows[batteryTypeRow.Name].Visible = false;                
            }
        }

        /// <summary>
        /// Makes visible again the two rows that ConfigureBasedOnVersion can hide.
        /// </summary>
        public void ShowAllFields()
        {
            this.vGridSettings.Rows[ambientMicGain.Name].Visible = true;
            this.vGridSettings.Rows[batteryTypeRow.Name].Visible = true;            
        }
        
        /// <summary>
        /// Hides the id editor on the belt pack grid if visible
        /// </summary>
        public void HideBeltPackIdEditor()
        {
            // FocusedColumn is tested for null before its Name is read. The column is matched by
            // its name string.
            if (this.gridTxRxView.FocusedColumn != null && this.gridTxRxView.FocusedColumn.Name == "beltPackIdCol")
            {
                this.gridTxRxView.HideEditor();
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on explicit disposal, not when
            // called from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }


}
