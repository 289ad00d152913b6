namespace DirectTune
{
    /// <summary>
    /// Raised by a tuning dialog's Load All with the registers to send to the module.
    /// </summary>
    public delegate void LoadModuleEvent(ModuleInfo moduleInfo);
}
