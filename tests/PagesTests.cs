using System;
using System.Linq;
using System.Windows.Forms;
using FM11YXConfigurator.Common;
using FM11YXConfigurator.Configuration;
using Xunit;

namespace FM11YXConfigurator.Tests
{
    public class PagesTests
    {
        /// <summary>
        /// Page, control, text typed into it, then table, row and column where it must land.
        /// </summary>
        private static readonly object[][] Edits =
        {
            new object[] { typeof(SystemUserControl), "highVoltageLevelNumericUpDown", "12000", "System", 0, "HighVoltageLevel", 12000u },
            new object[] { typeof(RecordUserControl), "activeDataLinkTimeoutNumericUpDown", "45", "Record", 0, "RefreshTimeout", 45u },
            new object[] { typeof(GprsUserControl), "apnTextBox", "internet", "GPRS", 0, "Apn", "internet" },
            new object[] { typeof(SmsUserControl), "smsLoginTextBox", "user", "Sms", 0, "SmsLogin", "user" },
            new object[] { typeof(OperatorListUserControl), "homeOperatorCodeTextBox", "24602", "HomeOperator", 0, "HomeOperator", "24602" },
            new object[] { typeof(HomeUserControl), "minDistanceNumericUpDown", "150", "sModes", 1, "MinDistance", 150u },
            new object[] { typeof(RoamingUserControl), "minDistanceNumericUpDown", "250", "sModes", 3, "MinDistance", 250u },
            new object[] { typeof(UnknowUserControl), "minDistanceNumericUpDown", "350", "sModes", 5, "MinDistance", 350u },
            new object[] { typeof(ScenarioUserControl), "maxAllowedSpeedNumericUpDown", "120", "Scenarios", 0, "MaxAllowedSpeed", 120u },
            new object[] { typeof(TripUserControl), "startSpeedNumericUpDown", "20", "Trip", 0, "StartStopSpeed", (byte)20 },
            new object[] { typeof(GeofenceUserControl), "frameBorderSizeNumericUpDown", "30", "Geofencing", 0, "FrameBorderSize", 30u },
            new object[] { typeof(IButtonListUserControl), "iButtonListNumberedDataGridView", "0102030405060708", "IButtonList", 2, "IButtonId", "0102030405060708" },
            new object[] { typeof(IOUserControl), "highLevelNumericUpDown", "77", "IO", 0, "HighLevel", 77 },
        };

        [Fact]
        public void EveryPageWritesItsEditIntoTheProfile()
        {
            var profile = ProfileTests.ReadDefault();
            var manager = ConfigControlManager.Instance;
            manager.SetHardwareRevision(HardwareRevision.Default);
            manager.SetProfile(profile);
            using (var form = new Form())
            {
                form.Show();
                foreach (var edit in Edits)
                {
                    var page = manager[(Type)edit[0]];
                    form.Controls.Clear();
                    form.Controls.Add(page);
                    var control = page.Controls.Find((string)edit[1], true).FirstOrDefault();
                    Assert.True(control != null, (string)edit[1]);
                    var grid = control as DataGridView;
                    if (grid != null)
                        grid.Rows[(int)edit[4]].Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == (string)edit[5]).Value = edit[2];
                    else
                        control.Text = (string)edit[2];
                }
                manager.CommitData();
                form.Controls.Clear();
            }

            foreach (var edit in Edits)
                Assert.Equal(edit[6], profile.Tables[(string)edit[3]].Rows[(int)edit[4]][(string)edit[5]]);
        }

        private static Control Find(Control page, string name)
        {
            return page.Controls.Find(name, true).Single();
        }

        [Fact]
        public void PagesShowProfileValuesOnTheirOwnRows()
        {
            var manager = ConfigControlManager.Instance;
            using (var form = new MainForm())
            {
                form.Show();
                var profile = ProfileTests.ReadDefault();
                profile.Sms.Rows[0]["SmsLogin"] = "a,b";
                profile.IO.Rows[5]["Enable"] = (byte)2;
                profile.System.Rows[0]["IgnitionSource"] = (byte)0;
                var pages = new[] { typeof(GeofenceUserControl), typeof(SystemUserControl), typeof(IOUserControl), typeof(SmsUserControl) }
                    .Select(t => manager[t]).ToArray();
                form.Controls.AddRange(pages);
                ((ComboBox)Find(pages[0], "geofenceZoneComboBox")).SelectedIndex = 2;
                manager.SetProfile(profile);

                Find(Find(pages[0], "smsEventConfigurationUserControl"), "smsTextTextBox").Text = "zone 3";
                Assert.Equal(new object[] { "", "zone 3" }, new[] { profile.SmsEvent.Rows[34]["Text"], profile.SmsEvent.Rows[36]["Text"] });
                Assert.True(Find(pages[1], "highlowVoltageTableLayoutPanel").Enabled);
                var inputs = (ComboBox)Find(pages[2], "propertyInputComboBox");
                Assert.Equal(29, inputs.Items.Count);
                Assert.StartsWith("6 : ", (string)inputs.Items[6]);
                Assert.Equal("ab", Find(pages[3], "smsLoginTextBox").Text);
                foreach (var page in pages)
                    form.Controls.Remove(page);
            }
            new Configuration.ControlsEx.SmsEventUserControl().SetDataBindings(null, 0);
        }

        [Fact]
        public void IoElementAddedOutOfOrderKeepsItsId()
        {
            var elements = new IOElementCollection { new IOElement(5, "Speed", 4) };

            Assert.Equal(5, elements[0].Id);
        }

        [Fact]
        public void DisposedControlRunsNoAction()
        {
            var control = new Control();
            control.Dispose();
            var ran = false;
            control.InvokeIfRequired(() => ran = true);

            Assert.False(ran);
        }

        [Fact]
        public void PageButtonOpensItsPageInMainForm()
        {
            using (var form = new MainForm())
            {
                form.Show();
                var advanced = (Button)form.Controls.Find("advancedConfigurationButton", true).Single();
                advanced.PerformClick();
                var tree = (TreeView)form.Controls.Find("pagesTreeView", true).Single();
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "IO");
                var io = ConfigControlManager.Instance[typeof(IOUserControl)];
                ((Button)io.Controls.Find("smsEventsNumbersButton", true).Single()).PerformClick();

                Assert.Equal("SMS", tree.SelectedNode.Text);
                Assert.Same(form, ConfigControlManager.Instance[typeof(SmsUserControl)].FindForm());
                Assert.Null(io.Parent);
                // The pages are shared and outlive the window.
                ConfigControlManager.Instance[typeof(SmsUserControl)].Parent.Controls.Clear();
            }
        }

        [Fact]
        public void BytesAvailableCountsEnabledIoElementsOfTheRevision()
        {
            var profile = ProfileTests.ReadDefault();
            BytesAvailable.HardwareRevision = HardwareRevision.Default;
            Assert.Equal(84, BytesAvailable.CalcBytesAvailable(profile));

            profile.IO.Rows[11]["Enable"] = (byte)IOStatus.Enabled; // odometer, 8 bytes
            profile.IO.Rows[0]["Enable"] = (byte)IOStatus.Enabled;  // digital input, 1 byte
            profile.IO.Rows[5]["Enable"] = (byte)2;                 // neither: 1 byte
            Assert.Equal(74, BytesAvailable.CalcBytesAvailable(profile));
        }
    }
}
