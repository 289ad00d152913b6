/*
 * Defines the set of callbacks for decoded device responses. Each one takes a typed response and,
 * for most, an untyped data argument. Every method here is empty, so calling one that a subclass
 * does not override does nothing and drops the response. A subclass overrides only the responses
 * it wants to show, as BaseStationResponseHandler does for the base station settings, RF module,
 * lock, RSSI, battery state and soft key responses.
 */
namespace UV_1G
{
    public class Masque1GResponseHandler
    {
        public Masque1GResponseHandler()
        {
        }

        /// <summary>
        /// numOfTxs and numOfRxs let an override split the combined TxRxIndex into a transmitter or
        /// receiver number.
        /// </summary>
        public virtual void ProcessRFModuleResponse(int numOfTxs, int numOfRxs, FrequencySettingResponse response, object data)
        {
        }
        public virtual void SetCurrentLCDLEDSettings(LCDLEDSettingsResponse lcdResponse, object data)
        {
        }
        public virtual void SetCurrentBaseStationSettings(BaseStationGainResponse gainResponse, object data)
        {
        }
        public virtual void SetCurrentIntercomAuxSettings(IntercomAuxSettingsResponse response, object data)
        {
        }
        public virtual void SetMicHeadphoneSettings(HeadsetResponse response, object data)
        {
        }
        public virtual void SetCurrentBaseStationMode(BaseStationModeResponse response, object data)
        {
        }
        public virtual void SetAntennaCouplingMode(TxAntennaCouplingModeResponse antennaResponse, object data)
        {
        }
        public virtual void SetCurrentPasscodeSettings(PasswordSettingResponse passcodeResponse, object data)
        {
        }
        /// <summary>
        /// None of these belt pack callbacks, from here through BatteryType, is overridden by
        /// BaseStationResponseHandler, so they do nothing for it.
        /// </summary>
        public virtual void SetBeltChannelLabelOrId(BeltChannelLabelOrIdResponse response, object data)
        {
        }
        public virtual void SetBeltTxMode(BeltTxModeResponse response, object data)
        {
        }
        public virtual void SetBeltCannedLabels(BeltCannedLabelResponse response, object data)
        {
        }
        public virtual void SetBeltMasterVolumeOptions(BeltVolumeOptionsResponse response, object data)
        {
        }
        public virtual void SetBeltSoftKeyButton(BeltSoftKeyButtonResponse response, object data)
        {
        }

        public virtual void RFModulesStatus(RFModulesLockStatus status, object data)
        {
        }
        public virtual void RSSIStatus(RSSIStatus status, object data)
        {
        }
        public virtual void BatteryStatus(BeltPackBatteryResponse status, object data)
        {
        }
        public virtual void ButtonOptions(BeltPackButtonOptionsResponse response, object data)
        {
        }
        public virtual void BatteryStates(BatteryStatuses status, object data)
        {
        }
        public virtual void BatteryType(BeltPackBatteryInfoResponse response, object data)
        {
        }
        /// <summary>
        /// This callback has no data argument, unlike the others.
        /// </summary>
        public virtual void ProcessBaseSoftKeyAssignmentResponse(BaseSoftKeyAssignmentResponse response)
        { 
        }
    }
}
