using System.Threading;
using FM11YXConfigurator.Common;
using FM11YXConfigurator.Protocol;
using FM11YXConfigurator.Protocol.FmEventArgs;
using Xunit;

namespace FM11YXConfigurator.Tests
{
    public class SerialPortTests
    {
        private const string Port = "/dev/ttyUSB90";

        [Fact]
        public void FindsResetsAndLosesTheDevice()
        {
            var port = GpsSerialPort.Instance;
            GpsSerialPortErrorEventArgs lost = null;
            using (var lostSignal = new ManualResetEventSlim())
            {
                port.Error += (s, e) => { lost = e; lostSignal.Set(); };
                using (var standIn = new StandIn(Port, "--imei", "356307042441013", "--hardware", "\"GGG INT BAT DIN AIN\""))
                {
                    var device = port.FindDevice(Port);

                    Assert.NotNull(device);
                    Assert.Equal("356307042441013", device.Imei);
                    Assert.Equal("01.05.07", device.FirmwareVersion.ToString());
                    Assert.Equal(SecurityState.Unsecured, device.SecurityStatus);
                    Assert.Equal("hw3_ioSection", port.HardwareRevision.IoSectionName);
                    Assert.Equal("01.05.07", port.ResetDevice(5000));
                }
                Assert.True(lostSignal.Wait(5000));
                Assert.Contains(Port, lost.Error.Message);
                Assert.False(port.IsOpen);
            }
        }

        [Fact]
        public void NoDeviceOnAPortThatDoesNotAnswer()
        {
            Assert.Null(GpsSerialPort.Instance.FindDevice("/dev/ttyUSB91"));
            Assert.False(GpsSerialPort.Instance.IsOpen);
        }
    }
}
