namespace FM11YXConfigurator.Common.YModem
{
    /// <summary>
    /// The 16-bit CRC that YModem packets carry (polynomial 0x1021, starting from 0).
    /// </summary>
    public static class CRC16
    {
        public static ushort UpdateCRC(ushort crc, byte data)
        {
            crc ^= (ushort)(data << 8);
            for (int bit = 0; bit < 8; bit++)
            {
                crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
            }
            return crc;
        }
    }
}
