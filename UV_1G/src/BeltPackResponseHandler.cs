/*
 * Turns parsed serial responses from a 1G belt pack into rows of a beltPackProgrammingResults data
 * set and into readings on a BeltPackStatusCtrl. Each response method unboxes the int row id
 * passed as data. It then finds the BeltPackTable row with that id, or adds an all-null one
 * through CreateRow, and copies the response fields into it. Because of this, responses can arrive
 * in any order and each one fills only its own columns. Canned labels go to BeltPackLabelTable
 * instead, keyed by id and label index. The lock, RSSI and battery handlers ignore data and only
 * update the status control.
 */
using System;


namespace UV_1G
{
    //handles the serial port reponses from the 1G Beltpack
    public class BeltPackResponseHandler : Masque1GResponseHandler
    {
        /// <summary>
        /// Results data set shared with the caller; every table write below changes it in place.
        /// </summary>
        private beltPackProgrammingResults m_resultsDataSet;
        /// <summary>
        /// Live status display; the length of its RxStatusLines array sets how many receivers
        /// RFModulesStatus and RSSIStatus walk.
        /// </summary>
        private BeltPackStatusCtrl m_statusCtrl;

        /// <summary>
        /// Maps the stored Tx power index to milliwatts for the status line: index 0 shows 10 mW
        /// and index 1 shows 50 mW.
        /// </summary>
        private readonly int[] m_powerLookup = { 10, 50 };

        public BeltPackResponseHandler(BeltPackStatusCtrl statusCtrl, beltPackProgrammingResults resultsDataSet)
        {
            m_statusCtrl = statusCtrl;
            m_resultsDataSet = resultsDataSet;
        }

        /// <summary>
        /// Builds the object array for Rows.Add with DBNull in every column except column 0, which
        /// carries the id. Later responses can then find the row again with FindById, and any
        /// column no response has filled reads as null. The array length comes from the table's
        /// column count at call time.
        /// </summary>
        beltPackProgrammingResults.BeltPackTableRow CreateRow(int id)
        {
            //no Resize method exists on the table, so build a full row of nulls
            object[] newRow = new object[m_resultsDataSet.BeltPackTable.Columns.Count];
            for (int i = 0; i < newRow.Length; ++i)
                newRow[i] = System.DBNull.Value;
            newRow[0] = id;

            //add key row we can identify on other responses
            beltPackProgrammingResults.BeltPackTableRow beltRow
                = (beltPackProgrammingResults.BeltPackTableRow)m_resultsDataSet.BeltPackTable.Rows.Add(newRow);

            return beltRow;            
        }

        /// <summary>
        /// Makes sure a label row exists for the (id, labelIndex) pair and leaves its label null.
        /// An existing row is reused, so a second call adds no duplicate, but it does clear a label
        /// already stored.
        /// </summary>
        public void CreateLabelRows(int id, int labelIndex)
        {
            beltPackProgrammingResults.BeltPackLabelTableRow newRow = m_resultsDataSet.BeltPackLabelTable.FindByBeltPackIdNumber(id, labelIndex);
            // The add call needs a label value; the empty string is replaced with null just below.
            if (newRow == null)
                newRow = m_resultsDataSet.BeltPackLabelTable.AddBeltPackLabelTableRow(id, labelIndex, "");

            //clear the label
            newRow.SetLabelNull();
        }

        /// <summary>
        /// TxRxIndex numbers transmitters first, then receivers. With 1 Tx and 2 Rx, index 0 is the
        /// Tx, 1 is Rx1 and 2 is Rx2. Only the first Tx and the first two Rx are recorded; other
        /// indices are ignored. data must be the boxed int row id; with -1 (no belt pack being
        /// programmed) only the status lines are filled, from a row the results never keep.
        /// </summary>
        public override void ProcessRFModuleResponse(int numOfTxs, int numOfRxs, FrequencySettingResponse response, object data)
        {
            // The cast throws if data is null or not a boxed int, so every caller must pass the
            // row id this way.
            int id = (int)data;

            //get the row that has the matching data
            beltPackProgrammingResults.BeltPackTableRow beltPackRow = m_resultsDataSet.BeltPackTable.FindById(id);
            if (beltPackRow == null)
                beltPackRow = id < 0 ? m_resultsDataSet.BeltPackTable.NewBeltPackTableRow() : CreateRow(id);

            int txRxIndex = response.TxRxIndex;

            // With numOfTxs 2 and numOfRxs 2, index 1 is the second Tx and passes through here
            // unrecorded. Indices 2 and 3 become Rx1 and Rx2 after numOfTxs is subtracted, and
            // index 4 or more matches neither branch.
            if (response.TxRxIndex < numOfTxs)
            {
                if (txRxIndex == 0)
                {
                    // Decimal division keeps the MHz value exact, e.g. 518250000 Hz becomes
                    // 518.25.
                    beltPackRow.TxFrequencyMHz = ((decimal)response.FrequencyHz) / 1000000;
                    beltPackRow.TxPower = (int)response.PowerIndex;
                    beltPackRow.TxEnabled = response.Enabled;

                    TxStatusLineCtrl txCtrl = m_statusCtrl.TxStatusLine;
                    txCtrl.TxNumber = 1;
                    txCtrl.FrequencyMHz = beltPackRow.TxFrequencyMHz;
                    // The stored TxPower is read back as the index into m_powerLookup.
                    txCtrl.PowerLevelmW = m_powerLookup[beltPackRow.TxPower];
                    // TxEnabled shows the transmitter as active only when it is both enabled and
                    // installed, while Enabled mirrors the configured flag alone.
                    txCtrl.TxEnabled = beltPackRow.TxEnabled & response.Installed;
                    txCtrl.Enabled = beltPackRow.TxEnabled;
                }
                return;
            }
            else if (response.TxRxIndex < (numOfTxs + numOfRxs))
            {
                txRxIndex = response.TxRxIndex - numOfTxs;

                if (txRxIndex == 0)
                {
                    beltPackRow.Rx1Enabled = response.Enabled;
                    beltPackRow.Rx1Attenuation = response.Attenuation;

                    m_statusCtrl.RxStatusLines[0].Enabled = beltPackRow.Rx1Enabled;

                    decimal freqMhz = ((decimal)response.FrequencyHz) / 1000000;
                    beltPackRow.Rx1FrequencyMHz = freqMhz;
                    m_statusCtrl.RxStatusLines[0].FrequencyMHz = freqMhz;
                    // As with the Tx line, Enabled follows the configured flag and RxEnabled also
                    // requires the module to be installed.
                    m_statusCtrl.RxStatusLines[0].RxEnabled = beltPackRow.Rx1Enabled & response.Installed;
                    
                    System.Console.WriteLine("----- Enabled {0}", beltPackRow.Rx1Enabled);
                }
                else if (txRxIndex == 1)
                {
                    beltPackRow.Rx2Enabled = Convert.ToBoolean(response.Enabled);
                    
                    beltPackRow.Rx2Attenuation = response.Attenuation;

                    // Rx2 repeats the Rx1 steps against RxStatusLines[1].
                    m_statusCtrl.RxStatusLines[1].Enabled = beltPackRow.Rx2Enabled;

                    decimal freqMhz = ((decimal)response.FrequencyHz) / 1000000;
                    beltPackRow.Rx2FrequencyMHz = freqMhz;
                    m_statusCtrl.RxStatusLines[1].FrequencyMHz = freqMhz;
                    m_statusCtrl.RxStatusLines[1].RxEnabled = beltPackRow.Rx2Enabled & response.Installed;
                }
            }
        }

        public override void SetBeltChannelLabelOrId(BeltChannelLabelOrIdResponse response, object data)
        {
            int id = (int)data;

            //get the row that has the matching data
            beltPackProgrammingResults.BeltPackTableRow beltPackRow = m_resultsDataSet.BeltPackTable.FindById(id);
            if (beltPackRow == null)
                beltPackRow = CreateRow(id);

            // LabelId values other than these three leave the row unchanged, though a missing row
            // has still been created above.
            switch (response.Id)
            {
                case BeltChannelLabelOrIdResponse.LabelId.BeltId:
                    beltPackRow.BeltPackId = response.Label;
                    break;
                case BeltChannelLabelOrIdResponse.LabelId.Channel1:
                    beltPackRow.Channel1Label = response.Label;
                    break;
                case BeltChannelLabelOrIdResponse.LabelId.Channel2:
                    beltPackRow.Channel2Label = response.Label;
                    break;
            }
        }

        public override void SetBeltCannedLabels(BeltCannedLabelResponse response, object data)
        {
            int id = (int)data;

            //look for existing row to modify...
            beltPackProgrammingResults.BeltPackLabelTableRow beltPackRow = m_resultsDataSet.BeltPackLabelTable.FindByBeltPackIdNumber(id, response.LabelIndex);
            if (beltPackRow == null)
                CreateLabelRows(id, response.LabelIndex);

            //at this point we know there IS a label row in the data table
            beltPackRow = m_resultsDataSet.BeltPackLabelTable.FindByBeltPackIdNumber(id, response.LabelIndex);
            // A null label from the device is stored as DBNull rather than keeping the previous
            // value.
            if (response.Label != null)
                beltPackRow.Label = response.Label;
            else
                beltPackRow.SetLabelNull();

            return;
        }

        public override void SetBeltMasterVolumeOptions(BeltVolumeOptionsResponse response, object data)
        {
            int id = (int)data;

            //get the row that has the matching data
            beltPackProgrammingResults.BeltPackTableRow beltPackRow = m_resultsDataSet.BeltPackTable.FindById(id);
            if (beltPackRow == null)
                beltPackRow = CreateRow(id);

            beltPackRow.MasterVolRatio = response.Ratio;
            beltPackRow.MasterVolEnable = response.RatioEnable;
            // SetMicHeadphoneSettings also writes MinVolume, so the column holds the value from
            // whichever of the two responses was processed last.
            beltPackRow.MinVolume = response.MinVolume;
        }

        public override void SetBeltSoftKeyButton(BeltSoftKeyButtonResponse response, object data)
        {
            int id = (int)data;

            //get the row that has the matching data
            beltPackProgrammingResults.BeltPackTableRow beltPackRow = m_resultsDataSet.BeltPackTable.FindById(id);
            if (beltPackRow == null)
                beltPackRow = CreateRow(id);

            // A key other than Left or Right only makes sure the row exists.
            if (response.Key == BeltSoftKeyButtonResponse.KeyEnum.Left)
            {
                beltPackRow.SoftKeyLeft = (int)response.SoftKeyMode;
                beltPackRow.SoftKeyLeftLatchEnabled = response.LatchEnabled;
            }
            else if (response.Key == BeltSoftKeyButtonResponse.KeyEnum.Right)
            {
                beltPackRow.SoftKeyRight = (int)response.SoftKeyMode;
                beltPackRow.SoftKeyRightLatchEnabled = response.LatchEnabled;
            }
        }

        public override void SetBeltTxMode(BeltTxModeResponse response, object data)
        {
            int id = (int)data;

            //get the row that has the matching data
            beltPackProgrammingResults.BeltPackTableRow beltPackRow = m_resultsDataSet.BeltPackTable.FindById(id);
            if (beltPackRow == null)
                beltPackRow = CreateRow(id);

            beltPackRow.Chan1TxEnable = response.Tx1Enabled;
            beltPackRow.Chan2TxEnable = response.Tx2Enabled;
        }

        public override void SetMicHeadphoneSettings(HeadsetResponse response, object data)
        {
            int id = (int)data;

            //get the row that has the matching data
            beltPackProgrammingResults.BeltPackTableRow beltPackRow = m_resultsDataSet.BeltPackTable.FindById(id);
            if (beltPackRow == null)
                beltPackRow = CreateRow(id);

            beltPackRow.MicGain = response.MicGain;
            beltPackRow.MinVolume = response.MinVolume;
            beltPackRow.EarphoneSetting = (int)response.Earphone;
            beltPackRow.ambientMicGain = response.AutoAmbientMicGain;
        }

        public override void SetCurrentLCDLEDSettings(LCDLEDSettingsResponse lcdResponse, object data)
        {
            int id = (int)data;

            //get the row that has the matching data
            beltPackProgrammingResults.BeltPackTableRow beltPackRow = m_resultsDataSet.BeltPackTable.FindById(id);
            if (beltPackRow == null)
                beltPackRow = CreateRow(id);

            beltPackRow.BlackoutMode = (int)lcdResponse.Blackout;
            beltPackRow.LCDBacklight = (int)lcdResponse.LCDBacklightInSecs;
            beltPackRow.LCDBrightness = lcdResponse.LCDBrightness;
            beltPackRow.LCDContrast = lcdResponse.LCDContrast;
            beltPackRow.LEDBrightness = lcdResponse.LEDBrightness;
        }

        public override void SetCurrentPasscodeSettings(PasswordSettingResponse passcodeResponse, object data)
        {
            int id = (int)data;

            //get the row that has the matching data
            beltPackProgrammingResults.BeltPackTableRow beltPackRow = m_resultsDataSet.BeltPackTable.FindById(id);
            if (beltPackRow == null)
                beltPackRow = CreateRow(id);

            beltPackRow.PasscodeEnable = passcodeResponse.Enable;
        }

        /// <summary>
        /// Updates the status lines from lock states and leaves the data set untouched; entry 0 is
        /// the Tx and entry i+1 belongs to RxStatusLines[i]. Disabled or NotInstalled greys a line
        /// out and any other state enables it. The LED is lit for every enabled state except
        /// NotLocked.
        /// </summary>
        public override void RFModulesStatus(RFModulesLockStatus status, object data)
        {
            //TX status
            {
                RFModulesLockStatus.LockStatus s = status[0];

                if (s == RFModulesLockStatus.LockStatus.Disabled || s == RFModulesLockStatus.LockStatus.NotInstalled)
                    m_statusCtrl.TxStatusLine.Enabled = false;
                else
                {
                    m_statusCtrl.TxStatusLine.Enabled = true;
                    if (s == RFModulesLockStatus.LockStatus.NotLocked)
                        m_statusCtrl.TxStatusLine.LED = false;
                    else
                        m_statusCtrl.TxStatusLine.LED = true;
                }
            }

            // With two Rx lines this reads status[1] and status[2].
            for (int i = 0; i < m_statusCtrl.RxStatusLines.Length; ++i)
            {
                RFModulesLockStatus.LockStatus s = status[i + 1];

                if (s == RFModulesLockStatus.LockStatus.Disabled || s == RFModulesLockStatus.LockStatus.NotInstalled)
                    m_statusCtrl.RxStatusLines[i].Enabled = false;
                else
                {
                    m_statusCtrl.RxStatusLines[i].Enabled = true;
                    if (s == RFModulesLockStatus.LockStatus.NotLocked)
                        m_statusCtrl.RxStatusLines[i].LED = false;
                    else
                        m_statusCtrl.RxStatusLines[i].LED = true;
                }
            }
        }


        /// <summary>
        /// Bit i of ValidityMask marks status[i] as valid for RxStatusLines[i]; with a mask of 2
        /// only the second line updates. Disabled lines keep their previous signal strength.
        /// </summary>
        public override void RSSIStatus(RSSIStatus status, object data)
        {
            for (int i = 0; i < m_statusCtrl.RxStatusLines.Length; ++i)
            {
                if (((status.ValidityMask & (1 << i)) > 0) && m_statusCtrl.RxStatusLines[i].Enabled)
                {
                    m_statusCtrl.RxStatusLines[i].SignalStrength = status[i];
                }
            }
        }

        /// <summary>
        /// Each response writes one field only: the percentage when it is valid, otherwise the
        /// low-battery flag, and the other field keeps its previous value.
        /// </summary>
        public override void BatteryStatus(BeltPackBatteryResponse status, object data)
        {
            if (status.BatteryPercentValid)
                m_statusCtrl.BatteryStatus = (int)status.BatteryPercent;
            else
                m_statusCtrl.BatteryLow = status.LowBattery;
        }



        /// <summary>
        /// As with the other setters, a missing row is created first, so tap options are kept even
        /// when they arrive before other responses.
        /// </summary>
        public override void ButtonOptions(BeltPackButtonOptionsResponse response, object data)
        {
            int id = (int)data;

            //get the row that has the matching data
            beltPackProgrammingResults.BeltPackTableRow beltPackRow = m_resultsDataSet.BeltPackTable.FindById(id);
            if (beltPackRow == null)
                beltPackRow = CreateRow(id);

            beltPackRow.AllowSingleTap = response.SingleTapEnabled;
            beltPackRow.AllowDoubleTap = response.DoubleTapEnabled;
        }

        public override void BatteryType(BeltPackBatteryInfoResponse response, object data)
        {
            int id = (int)data;

            //get the row that has the matching data
            beltPackProgrammingResults.BeltPackTableRow beltPackRow = m_resultsDataSet.BeltPackTable.FindById(id);
            if (beltPackRow == null)
                beltPackRow = CreateRow(id);

            beltPackRow.BatteryType = (int)response.BatteryType;
            beltPackRow.BatteryAutoLowReporting = response.AutoBatteryReportingEnabled;
        }
    }
}
