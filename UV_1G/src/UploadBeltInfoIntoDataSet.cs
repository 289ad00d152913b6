/*
 * Decodes replies from one belt pack and copies their values into that belt pack's row of the
 * shared configuration. Some replies also update the base Receivers, Tx, BaseStationTable or
 * LabelTable rows. The constructor fixes the belt pack row index and a ValidDataTypes mask, and
 * writes the belt pack id into that row at once. UpdateDataSet reads the little-endian message
 * type from the first two bytes and passes the fixed row index, with a parsed response, to one
 * setter. Writes into shared rows are gated by mask bits or by the row index being below 6.
 */
using System;

namespace UV_1G
{
    public class UploadBeltInfoIntoDataSet
    {
        /// <summary>
        /// Bit flags that are combined into a mask; All (0xf) equals UI | Rx | Tx | Label. The
        /// setters test the Rx, Tx and Label bits with a bitwise AND before touching rows shared
        /// with the base station.
        /// </summary>
        public enum ValidDataTypes
        {
            UI = 0x1,
            Rx = 0x2,
            Tx = 0x4,
            Label = 0x8,
            All = 0xf,
        }

        /// <summary>
        /// BeltPackTable must already hold a row at beltRowIndex, because the id is written into it
        /// before any message is processed.
        /// </summary>
        public UploadBeltInfoIntoDataSet(int beltRowIndex, string beltPackId, Masque1GConfiguration dataSet, ValidDataTypes dataTypes)
        {
            m_dataSet = dataSet;
            m_validDataTypes = dataTypes;
            m_beltRowIndex = beltRowIndex;
            UpdateBeltPackId(beltRowIndex, beltPackId);
        }

        /// <summary>
        /// Decodes the type the same way as the base handler: byte 0 is low and byte 1 is high, and
        /// fewer than two bytes throws. Unknown types return None. Every setter receives the row
        /// index fixed at construction, not one taken from the message.
        /// </summary>
        public ParametersChangeType UpdateDataSet(byte[] message)
        {
            ushort messageType = Convert.ToUInt16(message[0]);
            messageType = Convert.ToUInt16(messageType + Convert.ToUInt16(message[1] << 8));
            ParametersChangeType UICode = ParametersChangeType.None;

            switch (messageType)
            {
                case 1281:
                    // Parsed with DeviceType.BeltPack rather than Base, and handled by the belt
                    // pack index scheme described on ProcessRFModuleResponse.
                    UICode = ProcessRFModuleResponse(m_beltRowIndex, new FrequencySettingResponse(DeviceType.BeltPack, message));
                    break;

                case 1318:
                    UICode = SetBeltChannelLabelOrId(m_beltRowIndex, new BeltChannelLabelOrIdResponse(message));
                    break;

                case 1342:
                    // Canned labels are appended to the shared LabelTable rather than stored in
                    // the belt pack row.
                    UICode = SetBeltCannedLabels(m_beltRowIndex, new BeltCannedLabelResponse(message));
                    break;

                case 1340:
                    UICode = SetBeltMasterVolumeOptions(m_beltRowIndex, new BeltVolumeOptionsResponse(message));
                    break;

                case 1338:
                    UICode = SetBeltSoftKeyButton(m_beltRowIndex, new BeltSoftKeyButtonResponse(message));
                    break;

                case 1320:
                    UICode = SetBeltTxMode(m_beltRowIndex, new BeltTxModeResponse(message));
                    break;

                case 1290:
                    UICode = SetMicHeadphoneSettings(m_beltRowIndex, new HeadsetResponse(message));
                    break;

                case 1292:
                    UICode = SetCurrentLCDLEDSettings(m_beltRowIndex, new LCDLEDSettingsResponse(message));
                    break;

                case 1297:
                    UICode = SetCurrentPasscodeSettings(m_beltRowIndex, new PasswordSettingResponse(message));
                    break;

                case 1354:
                    UICode = ButtonOptions(m_beltRowIndex, new BeltPackButtonOptionsResponse(message));
                    break;

                case 1376:
                    UICode = BatteryType(m_beltRowIndex, new BeltPackBatteryInfoResponse(message));
                    break;

                default:
                    break;
            }

            return UICode;
        }

        #region Belt Pack Specific Functions and Members

        Masque1GConfiguration m_dataSet;    // Current Active Configuration
        /// <summary>
        /// The constructor always overwrites this initial value with its dataTypes argument.
        /// </summary>
        ValidDataTypes m_validDataTypes = ValidDataTypes.UI; // Types of changes that Belt Pack message can update
        /// <summary>
        /// Index into BeltPackTable. Values 0 to 5 also pair with the base Receivers rows and the
        /// RxN soft-key columns of the base row.
        /// </summary>
        int m_beltRowIndex;                 // current belt row      

        /// <summary>
        /// Compares before writing, so an unchanged id leaves the row as it is.
        /// </summary>
        private void UpdateBeltPackId(int rxIndex, string beltPackId)
        {
            UV_1G.Masque1GConfiguration.BeltPackTableRow BeltPackRow = m_dataSet.BeltPackTable[rxIndex];
            if (BeltPackRow.BeltPackId != beltPackId)
            {
                BeltPackRow.BeltPackId = beltPackId;
            }
        }

        /// <summary>
        /// From the belt pack's side, index 0 is its own transmitter, heard by base receiver row
        /// rxIndex, and indices 1 and 2 are its two receive channels, tuned to base Tx rows 0 and
        /// 1. Any other index changes nothing.
        /// Any real change returns All rather than UI, because shared RF rows may have been
        /// touched.
        /// </summary>
        public ParametersChangeType ProcessRFModuleResponse(int rxIndex, FrequencySettingResponse response)
        {
            ParametersChangeType UICode = ParametersChangeType.None;

            bool valueChanged = false;
            int Ch = response.TxRxIndex;
            // Uses the same Hz to MHz scaling as the base handler, so 470125000 Hz gives 470.125.
            decimal value = Convert.ToDecimal(response.FrequencyHz) / 1000000;

            Masque1GConfiguration.BeltPackTableRow dataRow = m_dataSet.BeltPackTable[rxIndex];

            // Negative indices pass this test but fail the equality check below, so they change
            // nothing.
            if (response.TxRxIndex < 1)   // Belt pack module
            {
                Masque1GConfiguration.ReceiversRow baseRxRow = null;

                // having an assoiciated Rx row is actually optional
                if (rxIndex < 6)
                {
                    baseRxRow = m_dataSet.Receivers[rxIndex];
                }

                if (response.TxRxIndex == 0)  // Frequncy Response
                {
                    // Module 0 is the belt pack's own radio, programmed from its FreqMHz.
                    if (dataRow.IsFreqMHzNull() || dataRow.FreqMHz != value)
                    {
                        dataRow.FreqMHz = value;
                        valueChanged = true;
                    }

                    // The base receiver is overwritten with the belt pack's transmit frequency
                    // only when the Rx bit is in the mask.
                    if (baseRxRow != null && (m_validDataTypes & ValidDataTypes.Rx) > 0)
                    {
                        // this is a value that can be optionally updated
                        if (baseRxRow.FrequencyMHz != value)
                        {
                            baseRxRow.FrequencyMHz = value;
                            valueChanged = true;
                        }
                    }

                    // The power and enable values of the reply are the belt pack's transmit
                    // fields.
                    if (dataRow.TxPower != (int)response.PowerIndex)
                    {
                        dataRow.TxPower = (int)response.PowerIndex;
                        valueChanged = true;
                    }

                    if (dataRow.TxEnable != response.Enabled)
                    {
                        dataRow.TxEnable = response.Enabled;
                        valueChanged = true;
                    }
                }
            }
            else if (response.TxRxIndex <= 2)
            {
                // TxRxIndex 1 maps to Tx row 0 and TxRxIndex 2 to Tx row 1.
                Ch = response.TxRxIndex - 1;
                Masque1GConfiguration.TxRow baseTxRow = m_dataSet.Tx[Ch];

                // The base Tx frequency is overwritten only for belt rows 0 to 5 with the Tx bit
                // set. The belt pack's own channel enable and attenuation below are written
                // regardless.
                if (rxIndex < 6 && (m_validDataTypes & ValidDataTypes.Tx) > 0)
                {
                    if (baseTxRow.FrequencyMHz != value)
                    {
                        baseTxRow.FrequencyMHz = value;
                        valueChanged = true;
                    }
                }

                if (Ch == 0)  // Frequncy Response
                {
                    if (dataRow.Channel1Enable != response.Enabled)
                    {
                        dataRow.Channel1Enable = response.Enabled;
                        valueChanged = true;
                    }

                    // Both channels write the same Attenuation column, so whichever of the two
                    // replies arrives last sets it.
                    if (dataRow.Attenuation != response.Attenuation)
                    {
                        dataRow.Attenuation = response.Attenuation;
                        valueChanged = true;
                    }
                }
                else
                {
                    if (dataRow.Channel2Enable != response.Enabled)
                    {
                        dataRow.Channel2Enable = response.Enabled;
                        valueChanged = true;
                    }

                    if (dataRow.Attenuation != response.Attenuation)
                    {
                        dataRow.Attenuation = response.Attenuation;
                        valueChanged = true;
                    }
                }
            }

            if (valueChanged)
            {
                UICode = ParametersChangeType.All;
            }

            return UICode;
        }

        /// <summary>
        /// Only Channel1 and Channel2 ids are handled. Any other id falls out of the switch and
        /// returns None.
        /// </summary>
        public ParametersChangeType SetBeltChannelLabelOrId(int rxIndex, BeltChannelLabelOrIdResponse response)
        {
            ParametersChangeType UICode = ParametersChangeType.None;
            
            Masque1GConfiguration.BeltPackTableRow data = m_dataSet.BeltPackTable[rxIndex];

            switch (response.Id)
            {
                case BeltChannelLabelOrIdResponse.LabelId.Channel1:
                    if (data.Channel1Label != response.Label)
                    {
                        data.Channel1Label = response.Label;
                        UICode = ParametersChangeType.UI;
                    }
                    break;

                case BeltChannelLabelOrIdResponse.LabelId.Channel2:
                    if (data.Channel2Label != response.Label)
                    {
                        data.Channel2Label = response.Label;
                        UICode = ParametersChangeType.UI;
                    }

                    break;
            }

            return UICode;
        }

        /// <summary>
        /// Each call with the Label bit set appends a new LabelTable row, so a label received twice
        /// is stored twice. The result is UI even when the mask skips the add.
        /// </summary>
        public ParametersChangeType SetBeltCannedLabels(int rxIndex, BeltCannedLabelResponse response)
        {
            if ((m_validDataTypes & ValidDataTypes.Label) > 0)
            {
                m_dataSet.LabelTable.AddLabelTableRow(response.Label);
            }

            return ParametersChangeType.UI;
        }

        /// <summary>
        /// Ratio, ratio enable and minimum volume are compared separately; any difference gives UI.
        /// </summary>
        public ParametersChangeType SetBeltMasterVolumeOptions(int rxIndex, BeltVolumeOptionsResponse response)
        {
            ParametersChangeType UICode = ParametersChangeType.None;
            bool valueChanged = false;

            Masque1GConfiguration.BeltPackTableRow data = m_dataSet.BeltPackTable[rxIndex];

            if (data.MasterVolRatio != response.Ratio)
            {
                data.MasterVolRatio = response.Ratio;
                valueChanged = true;
            }

            if (data.MasterVolEnable != response.RatioEnable)
            {
                data.MasterVolEnable = response.RatioEnable;
                valueChanged = true;
            }

            if (data.MinVolume != response.MinVolume)
            {
                data.MinVolume = response.MinVolume;
                valueChanged = true;
            }

            if (valueChanged)
            {
                UICode = ParametersChangeType.UI;
            }

            return UICode;
        }

        /// <summary>
        /// The result starts as UI, so this returns UI whether or not a field changed.
        /// </summary>
        public ParametersChangeType SetBeltSoftKeyButton(int rxIndex, BeltSoftKeyButtonResponse response)
        {
            ParametersChangeType UICode = ParametersChangeType.UI;
            bool valueChanged = false;

            Masque1GConfiguration.BeltPackTableRow data = m_dataSet.BeltPackTable[rxIndex];
            Masque1GConfiguration.BaseStationTableRow baseData = m_dataSet.BaseStationTable[0];
            string skKey;

            // A key value other than Left or Right changes nothing but still returns UI.
            if (response.Key == BeltSoftKeyButtonResponse.KeyEnum.Left)
            {
                if (data.SoftKeyLeft != (int)response.SoftKeyMode)
                {
                    // The column name is 1-based, so rxIndex 2 gives Rx3SoftKeyLeft. Belt rows 6
                    // and above skip the base write.
                    skKey = String.Format("Rx{0}SoftKeyLeft", (rxIndex+1));
                    data.SoftKeyLeft = (int)response.SoftKeyMode;
                    if (rxIndex < 6)
                    {
                        // Mirrors the assignment into the same base column that
                        // ProcessBaseSoftKeyAssignmentResponse writes in the base handler. The two
                        // copies stay in step from either direction.
                        baseData[skKey] = (int)response.SoftKeyMode;
                    }
                    valueChanged = true;
                }
                // The latch is compared separately from the mode, so a change to the latch alone
                // still counts as a change.
                if (data.SoftKeyLeftLatch != response.LatchEnabled)
                {
                    data.SoftKeyLeftLatch = response.LatchEnabled;
                    valueChanged = true;
                }
            }
            else if (response.Key == BeltSoftKeyButtonResponse.KeyEnum.Right)
            {
                if (data.SoftKeyRight != (int)response.SoftKeyMode)
                {
                    skKey = String.Format("Rx{0}SoftKeyRight", (rxIndex + 1));
                    data.SoftKeyRight = (int)response.SoftKeyMode;
                    if (rxIndex < 6)
                    {
                        baseData[skKey] = (int)response.SoftKeyMode;
                    }
                    valueChanged = true;
                }
                if (data.SoftKeyRightLatch != response.LatchEnabled)
                {
                    data.SoftKeyRightLatch = response.LatchEnabled;
                    valueChanged = true;
                }
            }

            if (valueChanged)
            {
                UICode = ParametersChangeType.UI;
            }

            return UICode;
        }

        /// <summary>
        /// Each field sets UI directly when it differs, so no change flag is needed. The setters
        /// below use the same pattern.
        /// </summary>
        public ParametersChangeType SetBeltTxMode(int rxIndex, BeltTxModeResponse response)
        {
            ParametersChangeType UICode = ParametersChangeType.None;

            Masque1GConfiguration.BeltPackTableRow data = m_dataSet.BeltPackTable[rxIndex];

            if (data.TxCh1Enable != response.Tx1Enabled)
            {
                data.TxCh1Enable = response.Tx1Enabled;
                UICode = ParametersChangeType.UI;
            }

            if (data.TxCh2Enable != response.Tx2Enabled)
            {
                data.TxCh2Enable = response.Tx2Enabled;
                UICode = ParametersChangeType.UI;
            }

            return UICode;
        }

        /// <summary>
        /// This reply also carries MinVolume, which the volume options reply writes too. Whichever
        /// of the two arrives last sets the column.
        /// </summary>
        public ParametersChangeType SetMicHeadphoneSettings(int rxIndex, HeadsetResponse response)
        {
            ParametersChangeType UICode = ParametersChangeType.None;

            Masque1GConfiguration.BeltPackTableRow data = m_dataSet.BeltPackTable[rxIndex];

            if (data.TxMicGain != response.MicGain)
            {
                data.TxMicGain = response.MicGain;
                UICode = ParametersChangeType.UI;
            }

            if (data.MinVolume != response.MinVolume)
            {
                data.MinVolume = response.MinVolume;
                UICode = ParametersChangeType.UI;
            }

            if (data.EarphoneSetting != (int)response.Earphone)
            {
                data.EarphoneSetting = (int)response.Earphone;
                UICode = ParametersChangeType.UI;
            }

            if (data.AutoAmbientMicGain != response.AutoAmbientMicGain)
            {
                data.AutoAmbientMicGain = response.AutoAmbientMicGain;
                UICode = ParametersChangeType.UI;
            }

            return UICode;
        }

        /// <summary>
        /// Writes the same LCD/LED fields as the base handler, but into this belt pack's row
        /// instead of BaseStationTable row 0.
        /// </summary>
        public ParametersChangeType SetCurrentLCDLEDSettings(int rxIndex, LCDLEDSettingsResponse lcdResponse)
        {
            ParametersChangeType UICode = ParametersChangeType.None;

            Masque1GConfiguration.BeltPackTableRow data = m_dataSet.BeltPackTable[rxIndex];

            if (data.BlackoutMode != (int)lcdResponse.Blackout)
            {
                data.BlackoutMode = (int)lcdResponse.Blackout;
                UICode = ParametersChangeType.UI;
            }

            if (data.LCDBacklight != (int)lcdResponse.LCDBacklightInSecs)
            {
                data.LCDBacklight = (int)lcdResponse.LCDBacklightInSecs;
                UICode = ParametersChangeType.UI;
            }

            if (data.LCDBrightness != lcdResponse.LCDBrightness)
            {
                data.LCDBrightness = lcdResponse.LCDBrightness;
                UICode = ParametersChangeType.UI;
            }

            if (data.LCDContrast != lcdResponse.LCDContrast)
            {
                data.LCDContrast = lcdResponse.LCDContrast;
                UICode = ParametersChangeType.UI;
            }

            if (data.LEDBrightness != lcdResponse.LEDBrightness)
            {
                data.LEDBrightness = lcdResponse.LEDBrightness;
                UICode = ParametersChangeType.UI;
            }

            return UICode;
        }

        /// <summary>
        /// Only the passcode enable flag is stored, in this belt pack's row.
        /// </summary>
        public ParametersChangeType SetCurrentPasscodeSettings(int rxIndex, PasswordSettingResponse passcodeResponse)
        {
            ParametersChangeType UICode = ParametersChangeType.None;

            Masque1GConfiguration.BeltPackTableRow data = m_dataSet.BeltPackTable[rxIndex];

            if (data.PasscodeEnable != passcodeResponse.Enable)
            {
                data.PasscodeEnable = passcodeResponse.Enable;
                UICode = ParametersChangeType.UI;
            }

            return UICode;
        }

        /// <summary>
        /// Single-tap and double-tap permissions are compared independently; either one differing
        /// gives UI.
        /// </summary>
        public ParametersChangeType ButtonOptions(int rxIndex, BeltPackButtonOptionsResponse response)
        {
            ParametersChangeType UICode = ParametersChangeType.None;
            Masque1GConfiguration.BeltPackTableRow data = m_dataSet.BeltPackTable[rxIndex];

            if (data.AllowSingleTap != response.SingleTapEnabled)
            {
                data.AllowSingleTap = response.SingleTapEnabled;
                UICode = ParametersChangeType.UI;
            }

            if (data.AllowDoubleTap != response.DoubleTapEnabled)
            {
                data.AllowDoubleTap = response.DoubleTapEnabled;
                UICode = ParametersChangeType.UI;
            }

            return UICode;
        }

        /// <summary>
        /// The battery type is stored as its int value. Either field differing gives UI.
        /// </summary>
        public ParametersChangeType BatteryType(int rxIndex, BeltPackBatteryInfoResponse response)
        {
            ParametersChangeType UICode = ParametersChangeType.None;
            Masque1GConfiguration.BeltPackTableRow data = m_dataSet.BeltPackTable[rxIndex];

            if (data.BatteryType != (int)response.BatteryType)
            {
                data.BatteryType = (int)response.BatteryType;
                UICode = ParametersChangeType.UI;
            }

            if (data.BatteryAutoBatteryReporting != response.AutoBatteryReportingEnabled)
            {
                data.BatteryAutoBatteryReporting = response.AutoBatteryReportingEnabled;
                UICode = ParametersChangeType.UI;
            }

            return UICode;
        }
        #endregion

    }
}
