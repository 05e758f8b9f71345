/*
 * Reads a whole file and splits it into the YModem packet sequence to send. The sequence starts
 * with a 128-byte header block 0 carrying the file name and size. Next come 1024-byte data blocks
 * numbered from 1, and an all-zero block 0 closes the batch. Callers send the returned list in
 * order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace FM11YXConfigurator.Common.YModem
{
    public static class PacketBuilder
    {
        public static IList<Packet> BuildFromFile(string path)
        {
            IList<Packet> packets = new List<Packet>();
            var fs = File.Open(path, FileMode.Open, FileAccess.Read);
            int length = (int)fs.Length;
            var allDataBuffer = new byte[length];
            fs.Read(allDataBuffer, 0, length);
            fs.Close();

            // The limit is 255 blocks of 1024 bytes, so each data block number from 1 to 255 fits
            // in one byte.
            if (length > 261120)
            {
                throw new Exception("File can not be bigger than 261120 bytes(255 KB).");
            }
            
            // if it doesn't fit exact in 1024 byte packet add padding with SUB(0x1a)
            if (length % Constants.DATA_BLOCK_LENGTH_1024 != 0)
            {
                // Rounds up to the next multiple of 1024; e.g. 1500 bytes becomes 2048, with bytes
                // 1500 to 2047 set to SUB.
                Array.Resize(ref allDataBuffer, length + (Constants.DATA_BLOCK_LENGTH_1024 - length % Constants.DATA_BLOCK_LENGTH_1024));
                for (int y = length; y < allDataBuffer.Length; y++)
                {
                    allDataBuffer[y] = (byte)SpecialSymbols.SUB;
                }
            }
            
            // first packet special
            string info = string.Format("{0}\0{1}", Path.GetFileName(path), length);
            // The header carries the name, a NUL and the unpadded length in decimal ASCII, with
            // the rest of the 128 bytes left zero; if these exceed 128 bytes, Array.Copy throws.
            byte[] infoBytes = Encoding.ASCII.GetBytes(info);
            var firstBuffer = new byte[Constants.DATA_BLOCK_LENGTH_128];
            Array.Copy(infoBytes, firstBuffer, infoBytes.Length);
            packets.Add(new Packet(0, Constants.DATA_BLOCK_LENGTH_128, firstBuffer));

            // actual payload
            int packetCount = (length / Constants.DATA_BLOCK_LENGTH_1024) + ((length % Constants.DATA_BLOCK_LENGTH_1024) == 0 ? 0 : 1);
            // packetCount is the unpadded length divided by 1024 and rounded up; e.g. 1500 bytes
            // gives 2 data blocks, 4 packets in all. An empty file yields only the header and
            // closing blocks.
            for (int i = 0; i < packetCount; i++)
            {
                var buffer = new byte[Constants.DATA_BLOCK_LENGTH_1024];
                System.Buffer.BlockCopy(allDataBuffer, i * Constants.DATA_BLOCK_LENGTH_1024, buffer, 0, Constants.DATA_BLOCK_LENGTH_1024);
                packets.Add(new Packet((byte)(i+1), Constants.DATA_BLOCK_LENGTH_1024, buffer));
            }

            // last packet special
            packets.Add(new Packet(0, Constants.DATA_BLOCK_LENGTH_128, new byte[Constants.DATA_BLOCK_LENGTH_128]));  

            return packets;          
        }
    }
}
