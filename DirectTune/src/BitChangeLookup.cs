namespace DirectTune
{
    /// <summary>
    /// One register field (bits MSB..LSB) and the handler that copies it into its control.
    /// </summary>
    public class BitChangeLookup
    {
        public BitChangeLookup(int msb, int lsb, BitChangeFunctionDelegate bitChangeFunction)
        {
            MSB = msb;
            LSB = lsb;
            BitChangeFunction = bitChangeFunction;
        }

        public int MSB { get; private set; }
        public int LSB { get; private set; }
        public BitChangeFunctionDelegate BitChangeFunction { get; private set; }

        public bool Contains(int bitIndex)
        {
            return bitIndex >= LSB && bitIndex <= MSB;
        }
    }
}
