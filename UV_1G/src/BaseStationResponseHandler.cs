/*
 * Takes decoded responses from a base station and writes them into row 0 of the BaseStationTable
 * in a SystemStatusDataSet and into the transmitter and receiver status lines of a
 * BaseStationStatusCtrl. The constructor hands the control the same data set that the handlers
 * write into. Settings handlers copy fields into fixed columns. The RF module, lock, RSSI, battery
 * and soft key handlers turn a module number into a numbered column name or a status line index.
 * Every handler reads BaseStationTable[0], so that row must exist before any response arrives.
 */
using System;
using System.Windows.Forms;

namespace UV_1G
{
    public class BaseStationResponseHandler : Masque1GResponseHandler
    {
        private BaseStationStatusCtrl m_ctrl;
        private SystemStatusDataSet m_dataSet;

        /// <summary>
        /// The control is given the same data set this handler fills, so it and the handlers share
        /// one BaseStationTable.
        /// </summary>
        public BaseStationResponseHandler(BaseStationStatusCtrl ctrl, SystemStatusDataSet dataSet)
        {
            m_ctrl = ctrl;
            m_dataSet = dataSet;
            m_ctrl.DataSet = dataSet;
        }

        /// <summary>
        /// TxRxIndex counts transmitters first, then receivers. For example, with numOfTxs 2 and
        /// numOfRxs 4, index 3 is receiver x = 1. That receiver's values go into the columns ending
        /// in "2" and into RxStatusLines[1], with RxNumber 2. An index of 6 or more matches neither
        /// branch, so only the receiver hiding loop at the end runs.
        /// </summary>
        public override void ProcessRFModuleResponse(int numOfTxs, int numOfRxs, FrequencySettingResponse response, object data)
        {
            int i;
            int x = response.TxRxIndex;
            SystemStatusDataSet.BaseStationTableRow row = m_dataSet.BaseStationTable[0];

            if (response.TxRxIndex < numOfTxs)
            {
                if (x <= numOfTxs)
                {
                    // Column suffixes are 1-based. Hz is divided as a decimal, so 470125000 Hz is
                    // stored as 470.125.
                    row["TxFrequencyMHz" + (x + 1).ToString()] = (decimal)response.FrequencyHz / 1000000;
                    row["TxPower" + (x + 1).ToString()] = (int)response.PowerIndex;
                    row["TxEnabled" + (x + 1).ToString()] = Convert.ToBoolean(response.Enabled);
                    row["TxInstalled" + (x + 1).ToString()] = response.Installed;
                }
            }
            else if (response.TxRxIndex < numOfTxs + numOfRxs)
            {
                // Rebases the combined index so the first receiver is 0.
                x = response.TxRxIndex - numOfTxs;

                if (x < numOfRxs)
                {
                    row["RxFrequencyMHz" + (x + 1).ToString()] = (decimal)response.FrequencyHz / 1000000;
                    row["RxEnabled" + (x + 1).ToString()] = Convert.ToBoolean(response.Enabled);
                    row["RxInstalled" + (x + 1).ToString()] = response.Installed;
                    row["RxSquelch" + (x + 1).ToString()] = response.Squelch;
                    row["RxAttenuation" + (x + 1).ToString()] = response.Attenuation;
                }
            }

            // The data set row has been updated; this second pass updates the visible status line
            // for the same module.
            if (response.TxRxIndex < numOfTxs)
            {
                m_ctrl.TxStatusLines[x].Enabled = true;
                
                // On the transmitter path x already equals TxRxIndex, so the status line index
                // matches the raw index.
                x = response.TxRxIndex;
                m_ctrl.TxStatusLines[x].TxNumber = response.TxRxIndex + 1;
                m_ctrl.TxStatusLines[x].FrequencyMHz = (decimal)response.FrequencyHz / 1000000;
                // The line shows as enabled only when the module reports both enabled and
                // installed.
                m_ctrl.TxStatusLines[x].TxEnabled = (response.Enabled && response.Installed);
                // The row keeps the power index, while the status line shows the power in
                // milliwatts.
                m_ctrl.TxStatusLines[x].PowerLevelmW = (int)response.PowerMw;
                m_ctrl.TxStatusLines[x].Visible = true;
            }
            else if (response.TxRxIndex < numOfTxs + numOfRxs)
            {
                // On the receiver path the same rebasing as above picks the status line, and
                // RxNumber is that index plus 1.
                x = response.TxRxIndex - numOfTxs;
                m_ctrl.RxStatusLines[x].Enabled = true;
                m_ctrl.RxStatusLines[x].RxNumber = response.TxRxIndex - numOfTxs + 1;
                m_ctrl.RxStatusLines[x].FrequencyMHz = (decimal)response.FrequencyHz / 1000000;
                m_ctrl.RxStatusLines[x].RxEnabled = (response.Enabled && response.Installed);
                m_ctrl.RxStatusLines[x].Visible = true;
            }

            // Disable any of the Rx's that don't exist
            for (i = numOfRxs; i < m_ctrl.RxStatusLines.Length; i++)
            {
                m_ctrl.RxStatusLines[i].Enabled = false;
                m_ctrl.RxStatusLines[i].Visible = false;
            }
        }
        /// <summary>
        /// Enum values are stored as ints in the row. The brightness and contrast values are copied
        /// as they are.
        /// </summary>
        public override void SetCurrentLCDLEDSettings(LCDLEDSettingsResponse lcdResponse, object data)
        {
            SystemStatusDataSet.BaseStationTableRow row = m_dataSet.BaseStationTable[0];
            row.BlackoutMode = (int)lcdResponse.Blackout;
            row.LCDBacklight = (int)lcdResponse.LCDBacklightInSecs;
            row.LCDBrightness = lcdResponse.LCDBrightness;
            row.LCDContrast = lcdResponse.LCDContrast;
            row.LEDBrightness = lcdResponse.LEDBrightness;
        }

        /// <summary>
        /// Each gain is copied to a fixed row column. Nothing here touches the control.
        /// </summary>
        public override void SetCurrentBaseStationSettings(BaseStationGainResponse gainResponse, object data)
        {
            SystemStatusDataSet.BaseStationTableRow row = m_dataSet.BaseStationTable[0];
            row.AuxGainIn = gainResponse.AuxInGain;
            row.AuxGainOut = gainResponse.AuxOutGain;
            row.Intercom1GainIn = gainResponse.IC1InGain;
            row.Intercom1GainOut = gainResponse.IC1OutGain;
            row.Intercom2GainIn = gainResponse.IC2InGain;
            row.Intercom2GainOut = gainResponse.IC2OutGain;
            row.SAGainOut = gainResponse.SAOutGain;
        }

        public override void SetCurrentIntercomAuxSettings(IntercomAuxSettingsResponse response, object data)
        {
            SystemStatusDataSet.BaseStationTableRow row = m_dataSet.BaseStationTable[0];
            // IntercomIndex 0 fills the Intercom1/Ch1 columns and 1 fills the Intercom2/Ch2
            // columns. Any other index leaves the row unchanged.
            if (response.IntercomIndex == 0)
            {
                row.Intercom1Interface = (int)response.Type;
                row.Ch12WireType = (int)response.IC2WireType;
                row.Intercom1AuxMode = (int)response.AuxMode;
            }
            else if (response.IntercomIndex == 1)
            {
                row.Intercom2Interface = (int)response.Type;
                row.Ch22WireType = (int)response.IC2WireType;
                row.Intercom2AuxMode = (int)response.AuxMode;
            }
        }

        public override void SetMicHeadphoneSettings(HeadsetResponse response, object data)
        {
            SystemStatusDataSet.BaseStationTableRow row = m_dataSet.BaseStationTable[0];
            row.MicGain = response.MicGain;
            row.HeadsetMode = (int)response.Headset;
            row.EarphoneSetting = (int)response.Earphone;
        }

        public override void SetCurrentBaseStationMode(BaseStationModeResponse response, object data)
        {
            SystemStatusDataSet.BaseStationTableRow row = m_dataSet.BaseStationTable[0];
            row.BaseStationMode = (int)response.Mode;
        }

        public override void SetAntennaCouplingMode(TxAntennaCouplingModeResponse antennaResponse, object data)
        {
            SystemStatusDataSet.BaseStationTableRow row = m_dataSet.BaseStationTable[0];
            row.TxAntennaOutput = (int)antennaResponse.Mode;
        }

        public override void SetCurrentPasscodeSettings(PasswordSettingResponse passcodeResponse, object data)
        {
            SystemStatusDataSet.BaseStationTableRow row = m_dataSet.BaseStationTable[0];
            row.PasscodeEnable = passcodeResponse.Enable;
        }

        /// <summary>
        /// Reads one lock state per status line, transmitters first. Disabled and NotInstalled both
        /// disable the line, and Installed tells the two apart. Any other state enables the line
        /// and lights the LED unless the state is NotLocked. Each branch leaves the other property
        /// (LED or Installed) at its previous value.
        /// </summary>
        public override void RFModulesStatus(RFModulesLockStatus status, object data)
        {
            int i;

            for (i = 0; i < m_ctrl.TxStatusLines.Length; i++)
            {
                RFModulesLockStatus.LockStatus lockStatus = status[i];
                if (lockStatus == RFModulesLockStatus.LockStatus.Disabled || lockStatus == RFModulesLockStatus.LockStatus.NotInstalled)
                {
                    m_ctrl.TxStatusLines[i].Enabled = false;

                    if (lockStatus == RFModulesLockStatus.LockStatus.NotInstalled)
                    {
                        m_ctrl.TxStatusLines[i].Installed = false;
                    }
                    else
                    {
                        m_ctrl.TxStatusLines[i].Installed = true;
                    }
                }
                else
                {
                    m_ctrl.TxStatusLines[i].Enabled = true;
                    if (lockStatus == RFModulesLockStatus.LockStatus.NotLocked)
                    {
                        m_ctrl.TxStatusLines[i].LED = false;
                    }
                    else
                    {
                        m_ctrl.TxStatusLines[i].LED = true;
                    }
                }
            }

            for (i = 0; i < m_ctrl.RxStatusLines.Length; i++)
            {
                RFModulesLockStatus.LockStatus lockStatus = status[m_ctrl.TxStatusLines.Length + i];
                if (lockStatus == RFModulesLockStatus.LockStatus.Disabled || lockStatus == RFModulesLockStatus.LockStatus.NotInstalled)
                {
                    m_ctrl.RxStatusLines[i].Enabled = false;
                    if (lockStatus == RFModulesLockStatus.LockStatus.NotInstalled)
                    {
                        m_ctrl.RxStatusLines[i].Installed = false;
                    }
                    else
                    {
                        m_ctrl.RxStatusLines[i].Installed = true;
                    }
                }
                else
                {
                    m_ctrl.RxStatusLines[i].Enabled = true;
                    if (lockStatus == RFModulesLockStatus.LockStatus.NotLocked)
                    {
                        m_ctrl.RxStatusLines[i].LED = false;
                    }
                    else
                    {
                        m_ctrl.RxStatusLines[i].LED = true;
                    }
                }
            }
        }

        public override void RSSIStatus(RSSIStatus status, object data)
        {
            for (int i = 0; i < m_ctrl.RxStatusLines.Length; i++)
            {
                if (((status.ValidityMask & (1 << i)) > 0) && m_ctrl.RxStatusLines[i].Enabled)
                {
                    m_ctrl.RxStatusLines[i].SignalStrength = status[i];
                }
            }
        }

        /// <summary>
        /// Indexes States by receiver line. Any state other than Battery_OK shows as false.
        /// </summary>
        public override void BatteryStates(BatteryStatuses status, object data)
        {
            for (int i = 0; i < m_ctrl.RxStatusLines.Length; i++)
            {
                if (status.States[i] == BatteryStatuses.BatteryState.Battery_OK)
                {
                    m_ctrl.RxStatusLines[i].BatteryStatus = true;
                }
                else
                {
                    m_ctrl.RxStatusLines[i].BatteryStatus = false;
                }
            }
        }
        /// <summary>
        /// Always reads six receivers, whatever the number of status lines. Each assignment is
        /// narrowed to a byte and stored in RxSoftKeyLeft1 to 6 and RxSoftKeyRight1 to 6.
        /// </summary>
        public override void ProcessBaseSoftKeyAssignmentResponse(BaseSoftKeyAssignmentResponse response)
        {
            byte leftSoftKey;
            byte rightSoftKey;

            string columnName;

            SystemStatusDataSet.BaseStationTableRow row = m_dataSet.BaseStationTable[0];

            for (int i = 0; i < 6; i++)
            {
                leftSoftKey = (byte)response.GetSoftKeyAssignment(i, BaseSoftKeyAssignmentResponse.SoftKey.Left);
                rightSoftKey = (byte)response.GetSoftKeyAssignment(i, BaseSoftKeyAssignmentResponse.SoftKey.Right);

                columnName = string.Format("RxSoftKeyLeft{0}", (i + 1).ToString());
                row[columnName] = leftSoftKey;

                columnName = string.Format("RxSoftKeyRight{0}", (i + 1).ToString());
                row[columnName] = rightSoftKey;
            }
        }
    }
}
