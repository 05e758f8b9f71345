/*
 * Frames one YModem block in order: a header byte, the block number and its complement, then the
 * data. A 16-bit CRC over the data comes last, high byte first.
 */
using System;

namespace FM11YXConfigurator.Common.YModem
{
    public class Packet
    {
        internal Packet(byte packetNr, int dataBlockLength, byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            if (data.Length < dataBlockLength)
            {
                throw new ArgumentException("dataBlockLength should not be less than data array length", "data");
            }

            // EXTRA_BYTES covers three header bytes and two CRC bytes, so a 128-byte block makes a
            // 133-byte buffer and a 1024-byte block makes 1029.
            Buffer = new byte[dataBlockLength + Constants.EXTRA_BYTES];

            ushort crc = 0;
            // Only the first dataBlockLength bytes of data are used; longer arrays are cut short.
            for (int i = 0; i < dataBlockLength; i++)
            {
                crc = CRC16.UpdateCRC(crc, data[i]);
                Buffer[3 + i] = data[i];
            }
            Buffer[dataBlockLength + Constants.EXTRA_BYTES - 2] = (byte)((crc & 0xff00) >> 8);
            Buffer[dataBlockLength + Constants.EXTRA_BYTES - 1] = (byte)(crc & 0x00ff);
            switch(dataBlockLength)
            {
                case Constants.DATA_BLOCK_LENGTH_1024:
                    Buffer[0] = (byte)SpecialSymbols.STX;
                    Buffer[1] = packetNr;
                    // Number and complement sum to 255, e.g. block 3 goes with 252, letting the
                    // receiver check the header.
                    Buffer[2] = (byte)(255 - packetNr);
                    break;
                case Constants.DATA_BLOCK_LENGTH_128:
                    Buffer[0] = (byte)SpecialSymbols.SOH;
                    Buffer[1] = packetNr;
                    Buffer[2] = (byte)(255 - packetNr);
                    break;
            }
        }

        public byte[] Buffer { get; private set; }
    }
}
