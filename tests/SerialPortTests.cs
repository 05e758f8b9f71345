/*
 * Tests drive the shared GpsSerialPort singleton against a StandIn process started on a
 * pseudo-terminal path. The first test finds a device, checks what it reports, and resets it.
 * Disposing the StandIn then kills its process, which must raise Error and leave the port closed.
 * The second test reads a profile, writes two edits, saves them to flash and reads them back. The
 * third checks that a path with no StandIn process yields no device.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using FM11YXConfigurator.Services;
using FM11YXConfigurator.Common;
using FM11YXConfigurator.Protocol;
using FM11YXConfigurator.Protocol.FmEventArgs;
using Xunit;

namespace FM11YXConfigurator.Tests
{
    public class SerialPortTests
    {
        /// <summary>
        /// Each test uses a different path: this one, /dev/ttyUSB92 or /dev/ttyUSB91.
        /// </summary>
        private const string Port = "/dev/ttyUSB90";

        [Fact]
        public void FindsResetsAndLosesTheDevice()
        {
            var port = GpsSerialPort.Instance;
            GpsSerialPortErrorEventArgs lost = null;
            using (var lostSignal = new ManualResetEventSlim())
            {
                // The handler is attached before the StandIn starts, so it also catches the Error
                // raised when that process is killed as the using block ends.
                EventHandler<GpsSerialPortErrorEventArgs> onError = (s, e) => { lost = e; lostSignal.Set(); };
                port.Error += onError;
                using (var standIn = new StandIn(Port, "--imei", "356307042441013", "--hardware", "\"GGG INT BAT DIN AIN\""))
                {
                    var device = port.FindDevice(Port);

                    Assert.NotNull(device);
                    Assert.Equal("356307042441013", device.Imei);
                    Assert.Equal("01.05.07", device.FirmwareVersion.ToString());
                    Assert.Equal(SecurityState.Unsecured, device.SecurityStatus);
                    Assert.Equal("hw3_ioSection", port.HardwareRevision.IoSectionName);
                    // The reset, allowed 5000, reports the same firmware version as FindDevice
                    // did.
                    Assert.Equal("01.05.07", port.ResetDevice(5000));
                }
                // Waits up to 5 s for the lost-device Error, then detaches the handler so the
                // singleton does not carry it into later tests.
                Assert.True(lostSignal.Wait(5000));
                port.Error -= onError;
                Assert.Contains(Port, lost.Error.Message);
                Assert.False(port.IsOpen);
            }
        }

        [Fact]
        public void WritesVerifiesAndListsTheProfile()
        {
            var port = GpsSerialPort.Instance;
            using (new StandIn("/dev/ttyUSB92"))
            {
                Assert.NotNull(port.FindDevice("/dev/ttyUSB92"));
                var profile = new Profile();
                Assert.Equal(ProfileReceivedResult.Ok, port.ReadProfile(profile));
                // An empty list from CompareProfiles means the profile just read equals the
                // defaults.
                Assert.Empty(GpsSerialPort.CompareProfiles(ProfileTests.ReadDefault(), profile));

                profile.GPRS.Rows[0]["Apn"] = "internet";
                profile.SmsEvent.Rows[39]["Text"] = "last";
                Assert.Empty(port.WriteProfile(profile));
                Assert.True(port.SaveProfileToFlash(1));
                var read = new Profile();
                Assert.Equal(ProfileReceivedResult.Ok, port.ReadProfile(read));
                Assert.Empty(GpsSerialPort.CompareProfiles(profile, read));
                // Of all differences from the defaults, exactly one starts with "P:SGprs:", and it
                // is the Apn edit.
                Assert.Single(GpsSerialPort.CompareProfiles(ProfileTests.ReadDefault(), read).Where(d => d.StartsWith("P:SGprs:")));

                Assert.Equal(Tuple.Create(1, "01.05.07"), port.GetPeriodicInfo());
                // The listing text is parsed into parameters, where the written APN must show up.
                using (var reader = new ConfigurationReader(new StringReader(port.GetConfigurationListing())))
                {
                    reader.ReadToEnd();
                    Assert.Equal("internet", reader.Parameters[(int)GpsTcpParameterId.GSM_GPRS_APN]);
                }
                // Disconnects while the StandIn process is still running, before it is disposed.
                port.Disconnect();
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
