namespace UV_1G
{
    /// <summary>
    /// Byte-wise CRC-32 (IEEE 802.3, reflected polynomial 0xEDB88320). The running value is always
    /// the finished CRC-32 of the bytes fed so far, so "123456789" gives 0xCBF43926.
    /// </summary>
    public class CRC
    {
        public uint InitCRCEngine()
        {
            return 0;
        }

        public uint CalCRCEngine(uint running, byte data)
        {
            uint crc = ~running ^ data;

            for (int bit = 0; bit < 8; bit++)
                crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;

            return ~crc;
        }
    }
}
