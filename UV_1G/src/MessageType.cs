namespace UV_1G
{
    /// <summary>
    /// Ids of the requests in MessageUV-1G.cs. A reply carries its request's id plus 256
    /// (RequestFrequency 1025 is answered by 1281), and a Set sits one below its Request.
    /// </summary>
    public enum MessageType
    {
        SetRFModuleParametersRequest = 1024,
        RequestFrequencyRequest = 1025,
        RequestCompositeFirmwareVersionRequest = 1026,
        RequestMicroFirmwareVersionRequest = 1027,
        RequestSerialNumberRequest = 1028,
        RequestDSPFirmwareVersionRequest = 1029,
        RequestRxDSPFirmwareVersionRequest = 1030,
        RequestFGPAFirmwareVersionRequest = 1031,
        RequestDeviceTypeRequest = 1032,
        SetHeadsetParametersRequest = 1033,
        RequestHeadsetSettingsRequest = 1034,
        SetLCDSettings = 1035,
        RequestLCDSettings = 1036,
        SetIntercomSettingsRequest = 1038,
        RequestIntercomAuxSettingsRequest = 1039,
        SetPasswordSettings = 1040
    }
}
