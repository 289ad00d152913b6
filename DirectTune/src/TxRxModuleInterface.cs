namespace DirectTune
{
    /// <summary>
    /// What every tuning dialog offers the main window.
    /// </summary>
    public interface TxRxModuleInterface
    {
        event LoadModuleEvent LoadModuleEvent;
        DeviceType Device { get; }
        ModuleType Module { get; }
        int ModuleId { get; }
        int TxRxNumber { get; }
        decimal RefOscFreqMHz { get; set; }
        decimal FreqMHz { get; }
        bool Connected { set; }
        void Close();
    }
}
