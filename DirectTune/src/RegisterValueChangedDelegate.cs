namespace DirectTune
{
    /// <summary>
    /// SLRegCntrl raises this with the row number and its 22-bit value.
    /// </summary>
    public delegate void RegisterValueChangedDelegate(int registerIndex, uint regValue);
}
