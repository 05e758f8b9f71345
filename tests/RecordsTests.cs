using System;
using System.Collections.Generic;
using System.Threading;
using FM11YXConfigurator.Protocol;
using FM11YXConfigurator.Protocol.FmEventArgs;
using Xunit;

namespace FM11YXConfigurator.Tests
{
    public class RecordsTests
    {
        private const string Port = "/dev/ttyUSB94";

        private static List<RecordsDataReceivedEventArgs> Read(string records, int abortAfter, out int infoBlocks)
        {
            var port = GpsSerialPort.Instance;
            var blocks = new List<RecordsDataReceivedEventArgs>();
            var info = -2;
            using (var done = new ManualResetEventSlim())
            using (new StandIn(Port, "--records", records))
            {
                EventHandler<RecordsInfoEventArgs> onInfo = (s, e) => { info = e.DataBlocks; if (e.DataBlocks <= 0) done.Set(); };
                EventHandler<RecordsDataReceivedEventArgs> onData = (s, e) =>
                {
                    blocks.Add(e);
                    port.AbortRerodsReading = blocks.Count == abortAfter;
                    if (port.AbortRerodsReading || e.DataBlockNumber == info) done.Set();
                };
                port.RecordsInfoReceived += onInfo;
                port.RecordsDataReceived += onData;
                Assert.NotNull(port.FindDevice(Port));
                port.AbortRerodsReading = false;
                port.ReadRecords();
                Assert.True(done.Wait(10000));
                Thread.Sleep(200);
                port.RecordsInfoReceived -= onInfo;
                port.RecordsDataReceived -= onData;
                port.Disconnect();
            }
            infoBlocks = info;
            return blocks;
        }

        [Fact]
        public void ReadsEveryBlockWithItsCheck()
        {
            int info;
            var blocks = Read("3", 0, out info);

            Assert.Equal(3, info);
            Assert.Equal(new[] { 1, 2, 3 }, blocks.ConvertAll(b => b.DataBlockNumber));
            Assert.All(blocks, b => Assert.True(b.Success));
            Assert.Equal((byte)(2 * 31 + 5 * 7), blocks[1].Data[5]);
        }

        [Fact]
        public void StopEndsReadingAndNoRecordsReadsNone()
        {
            int info;
            Assert.Single(Read("3", 1, out info));
            Assert.Empty(Read("0", 0, out info));
            Assert.Equal(0, info);
        }
    }
}
