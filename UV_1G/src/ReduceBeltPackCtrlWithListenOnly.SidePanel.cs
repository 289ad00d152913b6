/*
 * Keeps a vertical settings grid in step with the belt pack rows selected in a table view, and
 * applies the panel's edits back to those rows. UpdateConfigurationRowToVGrid merges the selected
 * rows into one set of panel values, showing a blank cell wherever the rows disagree.
 * UpdateConfigurationVGridToRow then writes only the non-blank cells to every selected row, so the
 * two methods form a round trip in which a blank cell leaves each pack's own value alone. The
 * view's event handlers validate each pack row, enable or disable the settings panel as the row
 * count and focus change, and record mouse-button and last-selection state in the fields
 * m_mouseDown and m_prevSelectedRows. UpdateSoftKeyInTxTable writes one soft key value into the
 * base station table by building its column name.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;


namespace UV_1G
{
    public partial class ReduceBeltPackCtrlWithListenOnly : UserControl
    {
        /// <summary>
        /// Merges the rows behind the given view handles into one value per settings field: a field
        /// keeps a value only if every selected data row holds the same one, otherwise it is shown
        /// blank. For example, mic gains of 5, 5 and 7 leave micGain as 5 after two rows and null
        /// after the third, so the cell shows DBNull. rows must not be null, because rows.Length is
        /// read directly; an empty array, or one with no data rows, leaves every field null and so
        /// blanks every cell.
        /// </summary>
        private void UpdateConfigurationRowToVGrid(int[] rows)
        {            
            // Each nullable local means "one agreed value" when set and "mixed or unknown" when
            // null. Because each later comparison first checks for non-null, a field that has gone
            // null stays null. For gains of 5, 7 and 5, the second row clears it and the third
            // cannot restore 5.
            int? micGain = null;
            int? earphoneSettingsRow = null;
            int? minVolRow = null;
            int? blackoutModeRow = null;
            int? lcdBrightnessRow = null;
            int? lcdBacklightRow = null;
            int? lcdContrastRow = null;
            int? ledsBrightnessRow = null;
            int? volumeRatioRow = null;
            bool? volumeRatioEnabledRow = null;
            int? leftKeyRow = null;
            int? rightKeyRow = null;
            bool? passCodeEnableRow = null;
            bool? allowSingleTapRow = null;
            bool? allowDoubleTapRow = null;
            int? batteryTypeRow = null;
            bool? autoBatteryLowReporting = null;
            bool? autoAmbientMicGainRow = null;
            bool? leftKeyLatchRow = null;
            bool? rightKeyLatchRow = null;
            // A flag is used rather than testing i == 0 because the first handle may be a skipped
            // non-data row; the first row actually read must still do the seeding.
            bool seeded = false;

            for (int i = 0; i < rows.Length; ++i)
            {
                Console.WriteLine("Updating Grid - {0}", rows[i]);
                // GetDataRow maps a view handle to its underlying DataRow, which is cast to the
                // typed belt pack row so its fields can be compared directly.
                Masque1GConfiguration.BeltPackTableRow row = (Masque1GConfiguration.BeltPackTableRow)gridTxRxView.GetDataRow(rows[i]);
                // Handles with no data row behind them, such as group rows, are skipped.
                if (row == null)
                    continue;
                // The first selected data row seeds every field. The later rows can only clear a field,
                // never set one.
                if (!seeded)
                {
                    seeded = true;
                    micGain = row.TxMicGain;
                    earphoneSettingsRow = row.EarphoneSetting;
                    minVolRow = row.MinVolume;
                    blackoutModeRow = row.BlackoutMode;
                    lcdBrightnessRow = row.LCDBrightness;
                    lcdBacklightRow = row.LCDBacklight;
                    lcdContrastRow = row.LCDContrast;
                    ledsBrightnessRow = row.LEDBrightness;
                    volumeRatioRow = row.MasterVolRatio;
                    volumeRatioEnabledRow = row.MasterVolEnable;
                    leftKeyRow = row.SoftKeyLeft;
                    rightKeyRow = row.SoftKeyRight;
                    passCodeEnableRow = row.PasscodeEnable;
                    allowSingleTapRow = row.AllowSingleTap;
                    allowDoubleTapRow = row.AllowDoubleTap;
                    batteryTypeRow = row.BatteryType;
                    autoBatteryLowReporting = row.BatteryAutoBatteryReporting;
                    autoAmbientMicGainRow = row.AutoAmbientMicGain;
                    leftKeyLatchRow = row.SoftKeyLeftLatch;
                    rightKeyLatchRow = row.SoftKeyRightLatch;
                }
                else
                {
                    // Comparing int? with int is a lifted comparison, so it holds only when the
                    // stored value and the row's value differ.
                    if ((micGain != null) && (micGain != row.TxMicGain))
                        micGain = null;
                    if ((earphoneSettingsRow != null) && (earphoneSettingsRow != row.EarphoneSetting))
                        earphoneSettingsRow = null;
                    if ((minVolRow != null) && (minVolRow != row.MinVolume))
                        minVolRow = null;
                    if ((blackoutModeRow != null) && (blackoutModeRow != row.BlackoutMode))
                        blackoutModeRow = null;
                    if ((lcdBrightnessRow != null) && (lcdBrightnessRow != row.LCDBrightness))
                        lcdBrightnessRow = null;
                    if ((lcdBacklightRow != null) && (lcdBacklightRow != row.LCDBacklight))
                        lcdBacklightRow = null;
                    if ((lcdContrastRow != null) && (lcdContrastRow != row.LCDContrast))
                        lcdContrastRow = null;
                    if ((ledsBrightnessRow != null) && (ledsBrightnessRow != row.LEDBrightness))
                        ledsBrightnessRow = null;
                    if ((volumeRatioRow != null) && (volumeRatioRow != row.MasterVolRatio))
                        volumeRatioRow = null;
                    if ((volumeRatioEnabledRow != null) && (volumeRatioEnabledRow != row.MasterVolEnable))
                        volumeRatioEnabledRow = null;
                    // Each field is handled on its own, so the order of these checks, with the
                    // right key before the left, does not affect the result.
                    if ((rightKeyRow != null) && (rightKeyRow != row.SoftKeyRight))
                        rightKeyRow = null;
                    if ((leftKeyRow != null) && (leftKeyRow != row.SoftKeyLeft))
                        leftKeyRow = null;
                    if ((passCodeEnableRow != null) && (passCodeEnableRow != row.PasscodeEnable))
                        passCodeEnableRow = null;
                    if ((allowSingleTapRow != null) && (allowSingleTapRow != row.AllowSingleTap))
                        allowSingleTapRow = null;
                    if ((allowDoubleTapRow != null) && (allowDoubleTapRow != row.AllowDoubleTap))
                        allowDoubleTapRow = null;
                    if ((batteryTypeRow != null) && (batteryTypeRow != row.BatteryType))
                        batteryTypeRow = null;
                    if ((autoBatteryLowReporting != null) && (autoBatteryLowReporting != row.BatteryAutoBatteryReporting))
                        autoBatteryLowReporting = null;
                    if ((autoAmbientMicGainRow != null) && (autoAmbientMicGainRow != row.AutoAmbientMicGain))
                        autoAmbientMicGainRow = null;
                    if ((leftKeyLatchRow != null) && (leftKeyLatchRow != row.SoftKeyLeftLatch))
                        leftKeyLatchRow = null;
                    if ((rightKeyLatchRow != null) && (rightKeyLatchRow != row.SoftKeyRightLatch))
                        rightKeyLatchRow = null;
                }
            }
            // DBNull.Value is written for a mixed field so the cell shows empty. The write-back
            // method reads that same DBNull as "do not touch", which keeps per-pack values that
            // differ from being overwritten with one of them.
            vGridSettings.Rows["micGainRow"].Properties.Value = (micGain != null) ? (object)micGain : DBNull.Value;
            vGridSettings.Rows["earphoneSettingsRow"].Properties.Value = (earphoneSettingsRow != null) ? (object)earphoneSettingsRow : DBNull.Value;
            vGridSettings.Rows["minVolRow"].Properties.Value = (minVolRow != null) ? (object)minVolRow : DBNull.Value;
            vGridSettings.Rows["blackoutModeRow"].Properties.Value = (blackoutModeRow != null) ? (object)blackoutModeRow : DBNull.Value;
            vGridSettings.Rows["lcdBrightnessRow"].Properties.Value = (lcdBrightnessRow != null) ? (object)lcdBrightnessRow : DBNull.Value;
            vGridSettings.Rows["lcdBacklightRow"].Properties.Value = (lcdBacklightRow != null) ? (object)lcdBacklightRow : DBNull.Value;
            vGridSettings.Rows["lcdContrastRow"].Properties.Value = (lcdContrastRow != null) ? (object)lcdContrastRow : DBNull.Value;
            vGridSettings.Rows["ledsBrightnessRow"].Properties.Value = (ledsBrightnessRow != null) ? (object)ledsBrightnessRow : DBNull.Value;
            vGridSettings.Rows["volumeRatioRow"].Properties.Value = (volumeRatioRow != null) ? (object)volumeRatioRow : DBNull.Value;
            vGridSettings.Rows["volumeRatioEnabledRow"].Properties.Value = (volumeRatioEnabledRow != null) ? (object)volumeRatioEnabledRow : DBNull.Value;
            // The panel's row names do not always match the local names, for example
            // leftSoftKeyRow, ambientMicGain and leftLatchRow. These strings must match the names
            // of the rows defined in vGridSettings.
            vGridSettings.Rows["leftSoftKeyRow"].Properties.Value = (leftKeyRow != null) ? (object)leftKeyRow : DBNull.Value;
            vGridSettings.Rows["rightSoftKeyRow"].Properties.Value = (rightKeyRow != null) ? (object)rightKeyRow : DBNull.Value;
            vGridSettings.Rows["passcodeEnableRow"].Properties.Value = (passCodeEnableRow != null) ? (object)passCodeEnableRow : DBNull.Value;
            vGridSettings.Rows["allowSingleTapRow"].Properties.Value = (allowSingleTapRow != null) ? (object)allowSingleTapRow : DBNull.Value;
            vGridSettings.Rows["allowDoubleTapRow"].Properties.Value = (allowDoubleTapRow != null) ? (object)allowDoubleTapRow : DBNull.Value;
            vGridSettings.Rows["batteryTypeRow"].Properties.Value = (batteryTypeRow != null) ? (object)batteryTypeRow : DBNull.Value;
            vGridSettings.Rows["autoBatteryLowReporting"].Properties.Value = (autoBatteryLowReporting != null) ? (object)autoBatteryLowReporting : DBNull.Value;
            vGridSettings.Rows["ambientMicGain"].Properties.Value = (autoAmbientMicGainRow != null) ? (object)autoAmbientMicGainRow : DBNull.Value;
            vGridSettings.Rows["leftLatchRow"].Properties.Value = (leftKeyLatchRow != null) ? (object)leftKeyLatchRow : DBNull.Value;
            vGridSettings.Rows["rightLatchRow"].Properties.Value = (rightKeyLatchRow != null) ? (object)rightKeyLatchRow : DBNull.Value;
        }

        /// <summary>
        /// Writes the property grid values back to each selected pack. A DBNull cell means the
        /// packs disagreed and the user left it blank, so that field keeps each pack's own value.
        /// Only a cell the user filled in overwrites all the selected packs. Before any selection
        /// (rows null) there is nothing to write.
        /// </summary>
        private void UpdateConfigurationVGridToRow(int[] rows)
        {
            // The null test sits in the loop condition, so a null selection runs no iterations
            // instead of throwing on rows.Length.
            for (int i = 0; rows != null && i < rows.Length; ++i)
            {
                Console.WriteLine("Updating Row - {0}", rows[i]);
                // A handle with no data row behind it yields null and is passed over by the check
                // below, as in the read direction.
                Masque1GConfiguration.BeltPackTableRow row = (Masque1GConfiguration.BeltPackTableRow)gridTxRxView.GetDataRow(rows[i]);

                if (row != null)
                {
                    int value;
                    bool boolValue;

                    // Each field is assigned only when the converted value differs, so a pack that
                    // already holds the panel value is not written.
                    if (vGridSettings.Rows["micGainRow"].Properties.Value != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts whatever boxed number the editor stored. A value
                        // it cannot convert throws, ending the write-back for this field, the rest
                        // of this pack and every later pack in the selection.
                        value = Convert.ToInt32(vGridSettings.Rows["micGainRow"].Properties.Value);
                        if (value != row.TxMicGain)
                            row.TxMicGain = value;
                    }

                    // The cell value is read once into obj and reused for the DBNull test and the
                    // conversion.
                    object obj = vGridSettings.Rows["earphoneSettingsRow"].Properties.Value;
                    if (obj != DBNull.Value)
                    {
                        value = Convert.ToInt32(obj);
                        if (value != row.EarphoneSetting)
                            row.EarphoneSetting = value;
                    }

                    obj = vGridSettings.Rows["minVolRow"].Properties.Value;
                    if (obj != DBNull.Value)
                    {
                        value = Convert.ToInt32(vGridSettings.Rows["minVolRow"].Properties.Value);
                        if (value != row.MinVolume)
                            row.MinVolume = value;
                    }

                    obj = vGridSettings.Rows["blackoutModeRow"].Properties.Value;
                    if (obj != DBNull.Value)
                    {
                        value = Convert.ToInt32(obj);
                        if (value != row.BlackoutMode)
                            row.BlackoutMode = value;
                    }

                    obj = vGridSettings.Rows["lcdBrightnessRow"].Properties.Value;
                    if (obj != DBNull.Value)
                    {
                        value = Convert.ToInt32(obj);
                        if (value != row.LCDBrightness)
                            row.LCDBrightness = value;
                    }

                    obj = vGridSettings.Rows["lcdBacklightRow"].Properties.Value;
                    if (obj != DBNull.Value)
                    {
                        value = Convert.ToInt32(obj);
                        if (value != row.LCDBacklight)
                            row.LCDBacklight = value;
                    }

                    obj = vGridSettings.Rows["lcdContrastRow"].Properties.Value;
                    if (obj != DBNull.Value)
                    {
                        value = Convert.ToInt32(obj);
                        if (value != row.LCDContrast)
                            row.LCDContrast = value;
                    }

                    obj = vGridSettings.Rows["ledsBrightnessRow"].Properties.Value;
                    if (obj != DBNull.Value)
                    {
                        value = Convert.ToInt32(obj);
                        if (value != row.LEDBrightness)
                            row.LEDBrightness = value;
                    }

                    obj = vGridSettings.Rows["volumeRatioRow"].Properties.Value;
                    if (obj != DBNull.Value)
                    {
                        value = Convert.ToInt32(obj);
                        if (value != row.MasterVolRatio)
                            row.MasterVolRatio = value;
                    }

                    // Boolean cells go through Convert.ToBoolean, so a stored bool, or a number
                    // where non-zero counts as true, converts; a string must read "True" or
                    // "False".
                    obj = vGridSettings.Rows["volumeRatioEnabledRow"].Properties.Value;
                    if (obj != DBNull.Value)
                    {
                        boolValue = Convert.ToBoolean(obj);
                        if (boolValue != row.MasterVolEnable)
                            row.MasterVolEnable = boolValue;
                    }

                    obj = vGridSettings.Rows["leftSoftKeyRow"].Properties.Value;
                    if (obj != DBNull.Value)
                    {
                        value = Convert.ToInt32(obj);
                        if (row.SoftKeyLeft != value)
                            row.SoftKeyLeft = value;
                    }

                    obj = vGridSettings.Rows["rightSoftKeyRow"].Properties.Value;
                    if (obj != DBNull.Value)
                    {
                        value = Convert.ToInt32(obj);
                        if (value != row.SoftKeyRight)
                            row.SoftKeyRight = value;
                    }

                    obj = vGridSettings.Rows["passcodeEnableRow"].Properties.Value;
                    if (obj != DBNull.Value)
                    {
                        boolValue = Convert.ToBoolean(obj);
                        if (boolValue != row.PasscodeEnable)
                            row.PasscodeEnable = boolValue;
                    }
                    
                    obj = vGridSettings.Rows["allowSingleTapRow"].Properties.Value;
                    if (obj != DBNull.Value)
                    {
                        boolValue = Convert.ToBoolean(obj);
                        if (boolValue != row.AllowSingleTap)
                            row.AllowSingleTap = boolValue;
                    }

                    obj = vGridSettings.Rows["allowDoubleTapRow"].Properties.Value;
                    if (obj != DBNull.Value)
                    {
                        boolValue = Convert.ToBoolean(obj);
                        if (boolValue != row.AllowDoubleTap)
                            row.AllowDoubleTap = boolValue;
                    }

                    obj = vGridSettings.Rows["batteryTypeRow"].Properties.Value;
                    if (obj != DBNull.Value)
                    {
                        value = Convert.ToInt32(obj);
                        if (value != row.BatteryType)
                            row.BatteryType = value;
                    }

                    obj = vGridSettings.Rows["autoBatteryLowReporting"].Properties.Value;
                    if (obj != DBNull.Value)
                    {
                        boolValue = Convert.ToBoolean(obj);
                        if (boolValue != row.BatteryAutoBatteryReporting)
                            row.BatteryAutoBatteryReporting = boolValue;
                    }

                    obj = vGridSettings.Rows["ambientMicGain"].Properties.Value;
                    if (obj != DBNull.Value)
                    {
                        boolValue = Convert.ToBoolean(obj);
                        if (boolValue != row.AutoAmbientMicGain)
                            row.AutoAmbientMicGain = boolValue;
                    }
                    obj = vGridSettings.Rows["leftLatchRow"].Properties.Value;
                    if (obj != DBNull.Value)
                    {
                        boolValue = Convert.ToBoolean(obj);
                        if (boolValue != row.SoftKeyLeftLatch)
                            row.SoftKeyLeftLatch = boolValue;
                    }
                    obj = vGridSettings.Rows["rightLatchRow"].Properties.Value;
                    if (obj != DBNull.Value)
                    {
                        boolValue = Convert.ToBoolean(obj);
                        if (boolValue != row.SoftKeyRightLatch)
                            row.SoftKeyRightLatch = boolValue;
                    }
                }
            }
        }
        
        /// <summary>
        /// Writes a soft key value into the first row of the base station table, in the column
        /// named from the receiver index and key side. index 0 to 5 maps to receivers 1 to 6; for
        /// example, index 2 with SoftKey.RightKey addresses column "Rx3SoftKeyRight". Any index
        /// outside 0 to 5 is ignored without a write. The table must hold at least one row when a
        /// valid index is given.
        /// </summary>
        private void UpdateSoftKeyInTxTable(SoftKey key, int index, int val)
        {
            if (index >= 0 && index < 6)
            {
                Masque1GConfiguration.BaseStationTableDataTable baseStationDataTable = m_configurationDataSet.BaseStationTable;

                // Any key other than SoftKey.RightKey, including the left key, selects the "Left"
                // columns.
                string side = "Left";
                if (key == SoftKey.RightKey) { side = "Right"; } 

                string column = string.Format("Rx{0}SoftKey{1}", index + 1, side);

                baseStationDataTable[0][column] = val;
            }
        }

        /// <summary>
        /// Sets the shared m_mouseDown field while a mouse button is held down over the belt pack
        /// view; the MouseUp handler below clears it.
        /// </summary>
        private void gridTxRxView_MouseDown(object sender, MouseEventArgs e)
        {
            m_mouseDown = true;
        }

        private void gridTxRxView_MouseUp(object sender, MouseEventArgs e)
        {
            m_mouseDown = false;
        }

        /// <summary>
        /// Checks a belt pack row in a fixed order, and the first failure decides the error shown.
        /// Order: frequency present, frequency outside every active exclusion band, non-blank id,
        /// non-blank channel 1 label, non-blank channel 2 label.
        /// </summary>
        private void gridTxRxView_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            int i;
            bool bInvalidTxFrequency = false;
            // The view hands the row over as a DataRowView; its Row is the typed belt pack row
            // whose fields are checked.
            Masque1GConfiguration.BeltPackTableRow row = (Masque1GConfiguration.BeltPackTableRow)((DataRowView)e.Row).Row;

            // Make sure the row has a valid frequency
            if (row.IsFreqMHzNull())
            {
                // A missing frequency rejects the row with no error text, and none of the later
                // checks run.
                e.Valid = false;
                return;
            }

            // Check to see if the Tx frequency is in an Exclusion Band
            for (i = 0; i < m_configurationDataSet.ExclusionTable.Count; ++i)
            {
                // Only bands with Exclude set count, and both band edges are inclusive. With an
                // active band of 470.0 to 480.0, a frequency of 480.0 is rejected while 480.1
                // passes.
                Masque1GConfiguration.ExclusionTableRow exclRow = m_configurationDataSet.ExclusionTable[i];
                if (exclRow.Exclude &&
                    (row.FreqMHz >= exclRow.StartFreqMHz && row.FreqMHz <= exclRow.StopFreqMHz))
                {
                    e.Valid = false;
                    e.ErrorText = "Tx Frequency is in an Exclusion Band!";
                    bInvalidTxFrequency = true; 
                    break;
                }
            }

            // After an exclusion-band failure the id and label checks are skipped, so the band
            // message is the one reported.
            if (bInvalidTxFrequency == false)
            {
                // The id is trimmed before the length check, so an id of only spaces counts as
                // blank. The labels below are not trimmed, so a label of spaces passes.
                if (row.BeltPackId.Trim().Length == 0)
                {
                    e.Valid = false;
                    e.ErrorText = "Belt Pack Id Cannot Be Blank"; 
                    // Only the blank-id case moves focus back to the failing row.
                    gridTxRxView.FocusedRowHandle = e.RowHandle;
                }
                else if (row.Channel1Label.Length == 0)
                {
                    e.Valid = false;
                    e.ErrorText = "Channel 1 Label Cannot Be Blank";
                }
                else if (row.Channel2Label.Length == 0)
                {
                    e.Valid = false;
                    e.ErrorText = "Channel 2 Label Cannot Be Blank";
                }
            }
        }
        
        /// <summary>
        /// When the view empties, the select-all box is cleared and the settings panel disabled,
        /// since there is no pack left to edit. The panel is enabled again only by the focus
        /// handler below, once a valid row gains focus.
        /// </summary>
        private void gridTxRxView_RowCountChanged(object sender, EventArgs e)
        {
            if (gridTxRxView.RowCount == 0)
            {
                checkSelectAll.Checked = false;
                vGridSettings.Enabled = false;
            }
        }

        private void gridTxRxView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // GetFocusedDataRow returns null when focus is on a row with no data, such as a group
            // row. In that case the programmable key errors are left as they were.
            Masque1GConfiguration.BeltPackTableRow focusedRow = (Masque1GConfiguration.BeltPackTableRow)gridTxRxView.GetFocusedDataRow();
            if (focusedRow != null)
                UpdateProgrammableKeyErrors(focusedRow.Channel1Enable, focusedRow.Channel2Enable);

            // Any valid focused handle enables the panel, even when it has no data row behind it.
            // This undoes the disabling done when the row count fell to zero.
            if (e.FocusedRowHandle != GridControl.InvalidRowHandle)
                vGridSettings.Enabled = true;
        }

        private void gridTxRxView_LostFocus(object sender, EventArgs e)
        {
            // Applies only when focus leaves while the new-item row is focused; in that case a row
            // being entered has not yet been committed.
            if (gridTxRxView.FocusedRowHandle == GridControl.NewItemRowHandle)
            {
                // need row data
                gridTxRxView.UpdateCurrentRow();

                // The handle is read after UpdateCurrentRow, so it reflects the focused row once
                // the pending edit is committed. It is kept in m_prevSelectedRows as a one-element
                // selection in the same int[] form the update methods take.
                int focusedHandle = gridTxRxView.FocusedRowHandle;
                m_prevSelectedRows = new int[] { focusedHandle };
            }
        }
    }
}
