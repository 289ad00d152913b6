namespace DirectTune
{
    /// <summary>
    /// Carries the sender in place of a register index, plus the bit and register values.
    /// </summary>
    public delegate void BitValueChangedDelegate(object sender, int bitIndex, uint bitVal, uint regVal);
}
