namespace DirectTune
{
    /// <summary>
    /// Same shape as BitChangeFunctionDelegate: register index, bit index, bit value, register
    /// value.
    /// </summary>
    public delegate void BitRegisterChangedDelegate(int registerIndex, int bitIndex, uint bitVal, uint regVal);
}
