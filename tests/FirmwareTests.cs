using System;
using System.IO;
using System.Linq;
using System.Threading;
using FM11YXConfigurator.Protocol;
using FM11YXConfigurator.Protocol.FmEventArgs;
using Xunit;

namespace FM11YXConfigurator.Tests
{
    public class FirmwareTests
    {
        private const string Port = "/dev/ttyUSB95";

        private static Exception Send(string file, string folder, out TransmissionState last)
        {
            var port = GpsSerialPort.Instance;
            Exception error = null;
            var state = (TransmissionState)(-1);
            using (var done = new ManualResetEventSlim())
            using (new StandIn(Port, "--firmware-dir", folder))
            {
                EventHandler<FileTransmissionEventArgs> onProgress = (s, e) =>
                {
                    state = (TransmissionState)e.UserState;
                    if (state == TransmissionState.FileTransmitted) done.Set();
                };
                EventHandler<GpsSerialPortErrorEventArgs> onError = (s, e) => { error = e.Error; done.Set(); };
                port.FileTransmissionProgressChanged += onProgress;
                port.Error += onError;
                Assert.NotNull(port.FindDevice(Port));
                port.SendFile(file);
                Assert.True(done.Wait(30000));
                port.FileTransmissionProgressChanged -= onProgress;
                port.Error -= onError;
                port.Disconnect();
            }
            last = state;
            return error;
        }

        [Fact]
        public void FileArrivesWholeByYModem()
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            var file = Path.Combine(Path.GetTempPath(), "fw.bin");
            var content = Enumerable.Range(0, 5000).Select(i => (byte)(i * 13)).ToArray();
            File.WriteAllBytes(file, content);

            TransmissionState last;
            Assert.Null(Send(file, folder, out last));
            Assert.Equal(TransmissionState.FileTransmitted, last);
            Assert.Equal(content, File.ReadAllBytes(Path.Combine(folder, "fw.bin")));
        }

        [Fact]
        public void FileOverTheLimitIsRefused()
        {
            var file = Path.Combine(Path.GetTempPath(), "big.bin");
            File.WriteAllBytes(file, new byte[261121]);

            TransmissionState last;
            Assert.NotNull(Send(file, Path.GetTempPath(), out last));
            Assert.Equal((TransmissionState)(-1), last);
        }
    }
}
