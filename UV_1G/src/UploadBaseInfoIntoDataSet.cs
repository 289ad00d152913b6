/*
 * Decodes a reply from the base station and copies its values into the shared
 * Masque1GConfiguration, returning a code that says what part of the display needs refreshing.
 * UpdateDataSet reads a little-endian message type from the first two bytes. It wraps the whole
 * byte array in the matching response class and hands it to exactly one setter. Each setter
 * compares every field with the stored row and writes only the ones that differ, so a reply
 * identical to the stored configuration yields None. Radio channel settings go to the Tx or
 * Receivers rows and return Tx or Rx; every other setting goes to BaseStationTable row 0 and
 * returns UI.
 */
using System;

namespace UV_1G
{
    public class UploadBaseInfoIntoDataSet
    {

        /// <summary>
        /// All setters read and write this configuration object; the class keeps no other state
        /// between messages.
        /// </summary>
        public UploadBaseInfoIntoDataSet(Masque1GConfiguration dataSet)
        {
            m_dataSet = dataSet;
        }

        /// <summary>
        /// Returns the code of whichever setter ran. An unrecognised message type leaves the
        /// configuration untouched and returns None.
        /// </summary>
        public ParametersChangeType UpdateDataSet(byte[] message)
        {
            // The type is little-endian: byte 0 is the low byte and byte 1 the high byte, so bytes
            // 0x01, 0x05 give 1 + 0x0500 = 1281. A message shorter than two bytes throws
            // IndexOutOfRangeException here, before any dispatch.
            ushort messageType = Convert.ToUInt16(message[0]);
            messageType = Convert.ToUInt16(messageType + Convert.ToUInt16(message[1] << 8));
            ParametersChangeType UICodes = ParametersChangeType.None;
            switch (messageType)
            {
                case 1281:
                    // Frequency replies are parsed with DeviceType.Base; the belt pack handler
                    // parses the same message type with DeviceType.BeltPack.
                    UICodes = UpdateTxRxInfo(new FrequencySettingResponse(DeviceType.Base, message));
                    break;

                case 1292:
                    UICodes = SetCurrentLCDLEDSettings(new LCDLEDSettingsResponse(message));
                    break;
                
                case 1290:
                    UICodes = SetMicHeadphoneSettings(new HeadsetResponse(message));
                    break;

                case 1314:
                    UICodes = SetCurrentBaseStationSettings(new BaseStationGainResponse(message));
                    break;

                case 1295:
                    UICodes = SetCurrentIntercomAuxSettings(new IntercomAuxSettingsResponse(message));
                    break;
                    
                case 1299:
                    UICodes = SetCurrentBaseStationMode(new BaseStationModeResponse(message));
                    break;

                case 1316:
                    UICodes = SetAntennaCouplingMode(new TxAntennaCouplingModeResponse(message));
                    break;

                case 1297:
                    UICodes = SetCurrentPasscodeSettings(new PasswordSettingResponse(message));
                    break;

                case 1382:
                    UICodes = ProcessBaseSoftKeyAssignmentResponse(new BaseSoftKeyAssignmentResponse(message));
                    break;

                // Unknown types keep the None result and change nothing in the configuration.
                default:
                    break;
            }

            return UICodes;
        }

        #region Base Station Specific Functions and Members

        /// <summary>
        /// Assigned once in the constructor and used by every setter below.
        /// </summary>
        private Masque1GConfiguration      m_dataSet;    // Current Active Configuration

        /// <summary>
        /// TxRxIndex selects the row. Values 0 and 1 are the two Tx rows, and 2 to 7 map to
        /// Receivers rows 0 to 5. A value of 8 or more changes nothing and returns None.
        /// </summary>
        private ParametersChangeType UpdateTxRxInfo(FrequencySettingResponse response)
        {
            bool valueChanged = false;
            decimal value;
            bool enabled;

            ParametersChangeType uiCode = ParametersChangeType.None;

            int Ch = response.TxRxIndex;

            if (Ch < 2)
            {
                // Dividing as a decimal keeps the MHz value exact, so 470125000 Hz becomes
                // 470.125. The comparison below uses this scaled value, not the raw Hz.
                value = Convert.ToDecimal(response.FrequencyHz) / 1000000;
                enabled = Convert.ToBoolean(response.Enabled);
                // Tx rows hold frequency, power and enable, but not squelch or attenuation; the
                // reply's other fields are ignored for these indices.
                Masque1GConfiguration.TxRow newData = m_dataSet.Tx[Ch];
                if (newData.FrequencyMHz != value)
                {
                    newData.FrequencyMHz = value;
                    valueChanged = true;
                }

                // The power index is stored as its int value, so this compares the int forms.
                if (newData.Power != (int)response.PowerIndex)
                {
                    newData.Power = (int)response.PowerIndex;
                    valueChanged = true;
                }

                if (newData.Enabled != enabled)
                {
                    newData.Enabled = enabled;
                    valueChanged = true;
                }

                if (valueChanged == true)
                {
                    // Tx rather than UI tells the caller that transmitter rows changed.
                    uiCode = ParametersChangeType.Tx;
                }
            }
            else if (Ch < 8)
            {
                // Shifts so that receiver index 2 becomes row 0. For example, TxRxIndex 5 updates
                // Receivers[3] and BeltPackTable[3].
                Ch = Ch - 2;

                Masque1GConfiguration.ReceiversRow newData = m_dataSet.Receivers[Ch];
                // The belt pack row with the same index keeps a copy of this receiver's frequency.
                Masque1GConfiguration.BeltPackTableRow beltPackInfo = m_dataSet.BeltPackTable[Ch];

                value = Convert.ToDecimal(response.FrequencyHz) / 1000000;
                enabled = Convert.ToBoolean(response.Enabled);
                if (newData.FrequencyMHz != value)
                {
                    newData.FrequencyMHz = value;
                    // The belt pack copy is written only inside this branch, so it is refreshed
                    // only when the receiver's own stored frequency differs from the reply.
                    beltPackInfo.FreqMHz = value;
                    valueChanged = true;
                }

                if (newData.Enabled != enabled)
                {
                    newData.Enabled = enabled;
                    valueChanged = true;
                }

                if (newData.Squelch != response.Squelch)
                {
                    newData.Squelch = response.Squelch;
                    valueChanged = true;
                }

                if (newData.Attenuation != response.Attenuation)
                {
                    newData.Attenuation = response.Attenuation;
                    valueChanged = true;
                }

                if (valueChanged == true)
                {
                    // Rx separates receiver changes from Tx and UI changes for the caller.
                    uiCode = ParametersChangeType.Rx;
                }
            }

            return uiCode;
        }

        /// <summary>
        /// Display settings go into BaseStationTable row 0, which every base setter treats as the
        /// one base station row. Enum fields are stored as their int values, and any differing
        /// field makes the result UI.
        /// </summary>
        public ParametersChangeType SetCurrentLCDLEDSettings(LCDLEDSettingsResponse lcdResponse)
        {
            ParametersChangeType UICode = ParametersChangeType.None;
            bool valueChanged = false;

            Masque1GConfiguration.BaseStationTableRow data = m_dataSet.BaseStationTable[0];

            if (data.BlackoutMode != (int)lcdResponse.Blackout)
            {
                data.BlackoutMode = (int)lcdResponse.Blackout;
                valueChanged = true;
            }

            if (data.LCDBacklight != (int)lcdResponse.LCDBacklightInSecs)
            {
                data.LCDBacklight = (int)lcdResponse.LCDBacklightInSecs;
                valueChanged = true;
            }

            if (data.LCDBrightness != lcdResponse.LCDBrightness)
            {
                data.LCDBrightness = lcdResponse.LCDBrightness;
                valueChanged = true;
            }

            if (data.LCDContrast != lcdResponse.LCDContrast)
            {
                data.LCDContrast = lcdResponse.LCDContrast;
                valueChanged = true;
            }

            if (data.LEDBrightness != lcdResponse.LEDBrightness)
            {
                data.LEDBrightness = lcdResponse.LEDBrightness;
                valueChanged = true;
            }

            if (valueChanged)
            {
                UICode = ParametersChangeType.UI;
            }

            return UICode;
        }

        /// <summary>
        /// Seven gain values are compared and copied one by one. Any difference makes the result
        /// UI; if all match, the result is None.
        /// </summary>
        public ParametersChangeType SetCurrentBaseStationSettings(BaseStationGainResponse gainResponse)
        {
            ParametersChangeType UICode = ParametersChangeType.None;
            bool valueChanged = false;

            Masque1GConfiguration.BaseStationTableRow data = m_dataSet.BaseStationTable[0];

            if (data.AuxGainIn != gainResponse.AuxInGain)
            {
                data.AuxGainIn = gainResponse.AuxInGain;
                valueChanged = true;
            }

            if (data.AuxGainOut != gainResponse.AuxOutGain)
            {
                data.AuxGainOut = gainResponse.AuxOutGain;
                valueChanged = true;
            }

            if (data.Intercom1GainIn != gainResponse.IC1InGain)
            {
                data.Intercom1GainIn = gainResponse.IC1InGain;
                valueChanged = true;
            }

            if (data.Intercom1GainOut != gainResponse.IC1OutGain)
            {
                data.Intercom1GainOut = gainResponse.IC1OutGain;
                valueChanged = true;
            }

            if (data.Intercom2GainIn != gainResponse.IC2InGain)
            {
                data.Intercom2GainIn = gainResponse.IC2InGain;
                valueChanged = true;
            }

            if (data.Intercom2GainOut != gainResponse.IC2OutGain)
            {
                data.Intercom2GainOut = gainResponse.IC2OutGain;
                valueChanged = true;
            }

            if (data.SAGainOut != gainResponse.SAOutGain)
            {
                data.SAGainOut = gainResponse.SAOutGain;
                valueChanged = true;
            }

            if (valueChanged)
            {
                UICode = ParametersChangeType.UI;
            }

            return UICode;
        }

        /// <summary>
        /// IntercomIndex 0 updates the Intercom1 and Ch1 columns, and 1 updates the Intercom2 and
        /// Ch2 columns. Any other index changes nothing and returns None.
        /// </summary>
        public ParametersChangeType SetCurrentIntercomAuxSettings(IntercomAuxSettingsResponse response)
        {
            ParametersChangeType UICode = ParametersChangeType.None;
            bool valueChanged = false;

            Masque1GConfiguration.BaseStationTableRow data = m_dataSet.BaseStationTable[0];
            if (response.IntercomIndex == 0)
            {
                if (data.Intercom1Interface != (int)response.Type)
                {
                    data.Intercom1Interface = (int)response.Type;
                    valueChanged = true;
                }

                if (data.Ch12WireType != (int)response.IC2WireType)
                {
                    data.Ch12WireType = (int)response.IC2WireType;
                    valueChanged = true;
                }

                if (data.Intercom1AuxMode != (int)response.AuxMode)
                {
                    data.Intercom1AuxMode = (int)response.AuxMode;
                    valueChanged = true;
                }
            }
            else if (response.IntercomIndex == 1)
            {
                if (data.Intercom2Interface != (int)response.Type)
                {
                    data.Intercom2Interface = (int)response.Type;
                    valueChanged = true;
                }

                if (data.Ch22WireType != (int)response.IC2WireType)
                {
                    data.Ch22WireType = (int)response.IC2WireType;
                    valueChanged = true;
                }

                if (data.Intercom2AuxMode != (int)response.AuxMode)
                {
                    data.Intercom2AuxMode = (int)response.AuxMode;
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
        /// Writes the base station's mic gain, headset mode and earphone setting. The two enums are
        /// stored as ints.
        /// </summary>
        public ParametersChangeType SetMicHeadphoneSettings(HeadsetResponse response)
        {
            ParametersChangeType UICode = ParametersChangeType.None;
            bool valueChanged = false;

            Masque1GConfiguration.BaseStationTableRow data = m_dataSet.BaseStationTable[0];

            if (data.MicGain != response.MicGain)
            {
                data.MicGain = response.MicGain;
                valueChanged = true;
            }

            if (data.HeadsetMode != (int)response.Headset)
            {
                data.HeadsetMode = (int)response.Headset;
                valueChanged = true;
            }

            if (data.EarphoneSetting != (int)response.Earphone)
            {
                data.EarphoneSetting = (int)response.Earphone;
                valueChanged = true;
            }

            if (valueChanged)
            {
                UICode = ParametersChangeType.UI;
            }

            return UICode;
        }

        /// <summary>
        /// With only one field, the result is set inside the comparison and no change flag is
        /// needed. The two setters below follow the same pattern.
        /// </summary>
        public ParametersChangeType SetCurrentBaseStationMode(BaseStationModeResponse response)
        {
            ParametersChangeType UICode = ParametersChangeType.None;
            Masque1GConfiguration.BaseStationTableRow data = m_dataSet.BaseStationTable[0];

            if (data.BaseStationMode != (int)response.Mode)
            {
                data.BaseStationMode = (int)response.Mode;
                UICode = ParametersChangeType.UI;
            }

            return UICode;
        }

        public ParametersChangeType SetAntennaCouplingMode(TxAntennaCouplingModeResponse antennaResponse)
        {
            ParametersChangeType UICode = ParametersChangeType.None;
            Masque1GConfiguration.BaseStationTableRow data = m_dataSet.BaseStationTable[0];

            if (data.TxAntennaOutput != (int)antennaResponse.Mode)
            {
                data.TxAntennaOutput = (int)antennaResponse.Mode;
                UICode = ParametersChangeType.UI;
            }

            return UICode;
        }

        /// <summary>
        /// The passcode enable flag is the only field taken from this reply.
        /// </summary>
        public ParametersChangeType SetCurrentPasscodeSettings(PasswordSettingResponse passcodeResponse)
        {
            ParametersChangeType UICode = ParametersChangeType.None;
            Masque1GConfiguration.BaseStationTableRow data = m_dataSet.BaseStationTable[0];

            if (data.PasscodeEnable != passcodeResponse.Enable)
            {
                data.PasscodeEnable = passcodeResponse.Enable;
                UICode = ParametersChangeType.UI;
            }

            return UICode;
        }

        /// <summary>
        /// Handles all six belt pack slots in one reply. For channels 0 to 5, it reads the left and
        /// right assignments and compares each with the base row's matching soft-key column. On a
        /// difference it writes both the base row and BeltPackTable row Ch.
        /// </summary>
        public ParametersChangeType ProcessBaseSoftKeyAssignmentResponse(BaseSoftKeyAssignmentResponse response)
        {
            ParametersChangeType UICode = ParametersChangeType.None;
            Masque1GConfiguration.BaseStationTableRow baseData = m_dataSet.BaseStationTable[0];
            bool valueChanged = false;

            BaseSoftKeyAssignmentResponse.SoftKey left = BaseSoftKeyAssignmentResponse.SoftKey.Left;
            BaseSoftKeyAssignmentResponse.SoftKey right = BaseSoftKeyAssignmentResponse.SoftKey.Right;

            // The fixed bound of 6 needs BeltPackTable rows 0 to 5 to exist.
            for (int Ch = 0; Ch < 6; Ch++)
            {
                Masque1GConfiguration.BeltPackTableRow beltData = m_dataSet.BeltPackTable[Ch];

                int leftData = (int)response.GetSoftKeyAssignment(Ch, left);
                int rightData = (int)response.GetSoftKeyAssignment(Ch, right);

                // Column names are 1-based: Ch 0 gives Rx1SoftKeyLeft and Ch 5 gives
                // Rx6SoftKeyRight.
                string leftKey = String.Format("Rx{0}SoftKeyLeft", (Ch + 1).ToString());
                string rightKey = String.Format("Rx{0}SoftKeyRight", (Ch + 1).ToString());
                // The row is read through its untyped column-name indexer, so the cast unboxes the
                // stored object and needs the column to hold an int.
                if ((int)baseData[leftKey] != leftData)
                {
                    baseData[leftKey] = leftData;
                    // The belt pack row is updated only when the base column differs. A belt pack
                    // value that differs while the base column already matches is left as it is.
                    beltData.SoftKeyLeft = leftData;
                    valueChanged = true;
                }

                if ((int)baseData[rightKey] != rightData)
                {
                    baseData[rightKey] = rightData;
                    beltData.SoftKeyRight = rightData;
                    valueChanged = true;
                }
            }

            // The result is UI if any of the twelve assignments changed.
            if (valueChanged)
            {
                UICode = ParametersChangeType.UI;
            }
            return UICode;
        }

        #endregion
    }
}
