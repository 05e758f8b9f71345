using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FM11YXConfigurator.Common;
using FM11YXConfigurator.Properties;
using FM11YXConfigurator.Protocol;
using Xunit;

namespace FM11YXConfigurator.Tests
{
    public class SecurityTests
    {
        private const string Imei = "356307042441013";

        [Fact]
        public void SecurityDecisionFollowsCounterAndHash()
        {
            FirmwareVersion version;
            FirmwareVersion.TryParse("01.05.07", out version);
            // The default keyword hash is the SHA-1 of the IMEI followed by "01". A device
            // reporting exactly that hash must read as unsecured.
            var defaultHash = ConfiguratorSecurity.GetSHA1(Imei + "01");

            Assert.Equal(SecurityState.Unsecured, ConfiguratorSecurity.GetSecurityStatus(Imei, version, defaultHash, 3));
            Assert.Equal(SecurityState.Secured, ConfiguratorSecurity.GetSecurityStatus(Imei, version, ConfiguratorSecurity.GetSHA1("secret"), 3));
            // With the login counter at zero the state is Locked even though the hash is still the
            // default, so the counter outweighs the hash check.
            Assert.Equal(SecurityState.Locked, ConfiguratorSecurity.GetSecurityStatus(Imei, version, defaultHash, 0));
            // A five-digit IMEI yields UnknowIMEI whatever the hash or counter.
            Assert.Equal(SecurityState.UnknowIMEI, ConfiguratorSecurity.GetSecurityStatus("12345", version, defaultHash, 3));
        }

        [Fact]
        public void MainFormDoesNotConnectADeviceWhoseImeiIsNotRead()
        {
            const string port = "/dev/ttyUSB95";
            // The IMEI given here has 14 digits, one fewer than the constant, and Connect must
            // refuse the device.
            using (new StandIn(port, "--imei", "35630704244101", "--login-counter", "0"))
            using (var form = new MainForm())
            {
                form.Show();
                var combo = (ToolStripComboBox)((ToolStrip)form.Controls.Find("mainToolStrip", true).Single()).Items["portToolStripComboBox"];
                combo.Items.Add(port);
                combo.SelectedIndex = 0;
                var status = ((StatusStrip)form.Controls.Find("mainStatusStrip", true).Single()).Items["statusToolStripStatusLabel"];
                var expected = string.Format(Resources.CannotGetImeiTryAgainFormat, port);

                form.Connect();
                // The status label only changes while window messages are pumped, so this loop
                // pumps them for up to 10 seconds instead of blocking.
                for (var until = DateTime.UtcNow.AddSeconds(10); status.Text != expected && DateTime.UtcNow < until; Thread.Sleep(10))
                    Application.DoEvents();

                Assert.Equal(expected, status.Text);
                // A failed IMEI read must leave the shared port closed.
                Assert.False(GpsSerialPort.Instance.IsOpen);
            }
        }

        [Fact]
        public void KeywordLoginSimPinAndRefusedUnlockThroughTheStandIn()
        {
            var port = GpsSerialPort.Instance;
            using (new StandIn("/dev/ttyUSB93", "--keyword", "secret", "--sim-pin", "1234"))
            {
                var device = port.FindDevice("/dev/ttyUSB93");
                Assert.Equal(SecurityState.Secured, device.SecurityStatus);
                Assert.Equal(3, device.LoginCounter);

                byte left;
                Assert.False(port.Login("wrong", out left));
                // One wrong keyword takes the counter from 3 to 2.
                Assert.Equal(2, left);
                Assert.True(port.Login("secret", out left));

                Assert.Equal(PinState.Required, port.GetSimPinState());
                Assert.Equal("WRONG PIN", port.EnterSimPin("0000"));
                Assert.Equal("OK", port.EnterSimPin("1234"));
                Assert.Equal(PinState.Accepted, port.GetSimPinState());

                Assert.NotNull(port.GetUnlockCode());
                Assert.False(port.Unlock("anything"));
                // Disconnecting before the responder goes away keeps its loss from being reported
                // through Error.
                port.Disconnect();
            }
        }
    }
}
