using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using FM11YXConfigurator.Protocol;
using FM11YXConfigurator.Protocol.FmEventArgs;
using Xunit;

namespace FM11YXConfigurator.Tests
{
    public class RecordsTests
    {
        private const string Port = "/dev/ttyUSB94";

        private static List<RecordsDataReceivedEventArgs> Read(string records, int abortAfter, int stopAfter, out int infoBlocks)
        {
            var port = GpsSerialPort.Instance;
            var blocks = new List<RecordsDataReceivedEventArgs>();
            var info = -2;
            using (var done = new ManualResetEventSlim())
            using (var stopNow = new ManualResetEventSlim())
            using (var standIn = new StandIn(Port, "--records", records))
            {
                EventHandler<RecordsInfoEventArgs> onInfo = (s, e) => { info = e.DataBlocks; if (e.DataBlocks <= 0) done.Set(); };
                EventHandler<RecordsDataReceivedEventArgs> onData = (s, e) =>
                {
                    blocks.Add(e);
                    if (blocks.Count == abortAfter) port.AbortRecordsReading = true;
                    if (blocks.Count == stopAfter) stopNow.Set();
                    if (port.AbortRecordsReading || e.DataBlockNumber == info) done.Set();
                };
                port.RecordsInfoReceived += onInfo;
                port.RecordsDataReceived += onData;
                Assert.NotNull(port.FindDevice(Port));
                port.AbortRecordsReading = false;
                port.ReadRecords();
                if (stopAfter > 0)
                {
                    // Stopped after the block's acknowledgement, while the next one is awaited.
                    Assert.True(stopNow.Wait(10000));
                    Thread.Sleep(100);
                    standIn.Dispose();
                }
                Assert.True(done.Wait(10000));
                // The stand-in sends a block every 500 ms: one that should not come would be seen.
                Thread.Sleep(1200);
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
            var blocks = Read("3", 0, 0, out info);

            Assert.Equal(3, info);
            Assert.Equal(new[] { 1, 2, 3 }, blocks.ConvertAll(b => b.DataBlockNumber));
            Assert.All(blocks, b => Assert.True(b.Success));
            Assert.Equal((byte)(2 * 31 + 5 * 7), blocks[1].Data[5]);
        }

        [Fact]
        public void StopEndsReadingAndNoRecordsReadsNone()
        {
            int info;
            Assert.Single(Read("3", 1, 0, out info));
            Assert.Empty(Read("0", 0, 0, out info));
            Assert.Equal(0, info);
        }

        [Fact]
        public void StoppedDeviceEndsReadingWithAFailedBlock()
        {
            int info;
            var blocks = Read("20", 0, 2, out info);

            Assert.Equal(new[] { true, true, false }, blocks.ConvertAll(b => b.Success));
            Assert.Equal(3, blocks[2].DataBlockNumber);
        }

        [Fact]
        public void ClosedFormKeepsTheBlocksAlreadyRead()
        {
            var path = Path.GetTempFileName();
            const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
            using (var form = new ReadRecordsForm())
            {
                // No save dialog: the file is given, and the port's events are handed in as it
                // raises them.
                form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "ReadRecordsForm_Load");
                typeof(ReadRecordsForm).GetField("_path", Private).SetValue(form, path);
                Action<string, EventArgs> raise = (name, e) => typeof(ReadRecordsForm).GetMethod(name, Private).Invoke(form, new object[] { null, e });
                raise("_port_RecordsInfoReceived", new RecordsInfoEventArgs(3, "356307042441013"));
                raise("_port_RecordsDataReceived", new RecordsDataReceivedEventArgs(1, new byte[256], true));
                form.Close();
            }
            Assert.Equal(2 + 15 + 256, new FileInfo(path).Length);
            File.Delete(path);
        }
    }
}
