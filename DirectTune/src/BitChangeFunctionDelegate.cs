namespace DirectTune
{
    /// <summary>
    /// Parameters are the register index, the bit position, that bit's value and the whole
    /// register's value.
    /// </summary>
    public delegate void BitChangeFunctionDelegate(int register, int bitIndex, uint bitValue, uint regValue);
}
