namespace DirectTune
{
    /// <summary>
    /// Kind of RF module. UV_1G casts its RFModuleType (Tx = 0, Rx = 1) into it; every value but Tx
    /// is treated as a receiver by the dialogs.
    /// </summary>
    public enum ModuleType { Tx = 0, Rx = 1, Mixer1G, LTC6946 }
}
