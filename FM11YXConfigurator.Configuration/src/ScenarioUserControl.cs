// SCENARIOS USER CONTROL.

#region USING DIRECTIVES
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
#endregion

namespace FM11YXConfigurator.Configuration
{
    public partial class ScenarioUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// Each scenario item pairs a resource caption with a byte id. CheckScenarioItems fills
        /// scenarioNameComboBox with these pairs, and scenarioNameComboBox_SelectedIndexChanged
        /// turns the id into an SMS event position by adding 29, so green driving (0) gives
        /// position 29 and immobilizer (3) gives 32.
        /// </summary>
        private static readonly KeyValuePair<string, byte> ItemGreenDriving = new KeyValuePair<string, byte>(Properties.Resources.Green_Driving, 0);
        private static readonly KeyValuePair<string, byte> ItemOverSpeeding = new KeyValuePair<string, byte>(Properties.Resources.OverSpeeding, 1);
        private static readonly KeyValuePair<string, byte> ItemAuthorizedDriving = new KeyValuePair<string, byte>(Properties.Resources.AuthorizedDriving, 2);
        private static readonly KeyValuePair<string, byte> ItemImmobilizer = new KeyValuePair<string, byte>(Properties.Resources.Immobilizer, 3);
        
        /// <summary>
        /// Index 0 holds value 0 (Disable) and index 1 holds value 1 (Enable). The handlers rely on
        /// this order: they treat SelectedIndex == 1 and Convert.ToBoolean(SelectedValue) as the
        /// same test.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] GreenDrivingStatus = new[]
           {
               new KeyValuePair<string, byte>(Properties.Resources.Disable,    0),
               new KeyValuePair<string, byte>(Properties.Resources.Enable,     1)
           };

        /// <summary>
        /// Each combo box gets its own array. Controls bound to the same list through one binding
        /// context share a single current position, so selecting in one combo box would also move
        /// the others.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] AuthorizedDrivingStatus = new[]
           {
               new KeyValuePair<string, byte>(Properties.Resources.Disable,    0),
               new KeyValuePair<string, byte>(Properties.Resources.Enable,     1)
           };
        private static readonly KeyValuePair<string, byte>[] OverspeedingDrivingStatus = new[]
           {
               new KeyValuePair<string, byte>(Properties.Resources.Disable,    0),
               new KeyValuePair<string, byte>(Properties.Resources.Enable,     1)
           };

        private static readonly KeyValuePair<string, byte>[] ImmobilizerDrivingStatus = new[]
           {
               new KeyValuePair<string, byte>(Properties.Resources.Disable,    0),
               new KeyValuePair<string, byte>(Properties.Resources.Enable,     1)
           };

        /// <summary>
        /// Jamming detection has a status list but no scenario item. It only takes part in the
        /// output 1 choice and never appears in scenarioNameComboBox.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] JammingDetectionStatus = new[]
        {
            new KeyValuePair<string, byte>(Properties.Resources.Disable,    0),
            new KeyValuePair<string, byte>(Properties.Resources.Enable,     1)
        };

        /// <summary>
        /// User control for Scenario page.
        /// </summary>
        public ScenarioUserControl()
        {
            // The designer has to create the controls before the rest of the constructor can set
            // bindings, ranges and handlers on them.
            InitializeComponent();
            // When the hardware revision changes, the output 2 group boxes are shown or hidden to
            // match its OneWire flag.
            HardwareRevisionChanged += ScenarioUserControl_HardwareRevisionChanged;

            // This combo box gets no DataSource here. CheckScenarioItems supplies one whenever a
            // scenario combo box changes.
            scenarioNameComboBox.DisplayMember = "Key";
            scenarioNameComboBox.ValueMember = "Value";

            greenDrivingComboBox.DisplayMember = "Key";
            greenDrivingComboBox.ValueMember = "Value";
            // If assigning DataSource raises SelectedIndexChanged, the handler's EndEdit call
            // writes nothing to the profile, because _bindingSource is still null at this point.
            greenDrivingComboBox.DataSource = GreenDrivingStatus;

            authorizedDrivingComboBox.DisplayMember = "Key";
            authorizedDrivingComboBox.ValueMember = "Value";
            authorizedDrivingComboBox.DataSource = AuthorizedDrivingStatus;

            overSpeedingComboBox.DisplayMember = "Key";
            overSpeedingComboBox.ValueMember = "Value";
            overSpeedingComboBox.DataSource = OverspeedingDrivingStatus;

            immobilizerComboBox.DisplayMember = "Key";
            immobilizerComboBox.ValueMember = "Value";
            immobilizerComboBox.DataSource = ImmobilizerDrivingStatus;

            jammingDetectionComboBox.DisplayMember = "Key";
            jammingDetectionComboBox.ValueMember = "Value";
            jammingDetectionComboBox.DataSource = JammingDetectionStatus;

            // The last decimal argument is the scale, so these three values are 0.25, 0.85 and
            // 0.01.
            maxAccSliderUserControl.SetTrackBar(new decimal(25, 0, 0, false, 2),
                                              new decimal(85, 0, 0, false, 2),
                                              new decimal(1,  0, 0, false, 2));
            maxBrakeSliderUserControl.SetTrackBar(new decimal(25, 0, 0, false, 2),
                                                new decimal(85, 0, 0, false, 2),
                                                new decimal(1,  0, 0, false, 2));
            // With the scale applied, these values are 0.1, 1 and 0.01.
            maxCornerSliderUserControl.SetTrackBar(new decimal(1,  0, 0, false, 1),
                                              new decimal(1,  0, 0, false, 0),
                                              new decimal(1,  0, 0, false, 2));
            maxAccSliderUserControl.UnitsLabel = "g";
            maxBrakeSliderUserControl.UnitsLabel = "g";
            maxCornerSliderUserControl.UnitsLabel = "rad/s"; 
            
            // These bounds replace the Maximum of 255 set in InitializeComponent, because the
            // constructor runs after it.
            maxAllowedSpeedNumericUpDown.Minimum = 0;
            maxAllowedSpeedNumericUpDown.Maximum = 260;

            // Typed text is clamped into Minimum..Maximum as the user edits, before the binding
            // writes it to MaxAllowedSpeed.
            maxAllowedSpeedNumericUpDown.TextChanged += numericUpDown_TextChanged;
        }

        /// <summary>
        /// This stays null until SetDataBindings runs, and EndEdit uses null to skip writing to the
        /// profile.
        /// </summary>
        private BindingSource _bindingSource;

        /// <summary>
        /// Output 1 codes: 0 none, 1 green driving, 2 overspeeding, 3 jamming detection. Output 2
        /// codes: 0 none, 1 authorized driving, 2 immobilizer. SetScenariosStatus reads these codes
        /// and EndEdit produces them.
        /// </summary>
        private int _out1Scenario;
        private int _out2Scenario;

        #region IConfigurationControl Members

        /// <summary>
        /// Save whole page data.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            if (_bindingSource != null)
            {
                // Checks run in priority order: green driving, then overspeeding, then jamming.
                // For example, if both green driving and overspeeding read Enable, the code is 1.
                // The (byte) cast works because every status list stores byte values.
                if (Convert.ToBoolean((byte)greenDrivingComboBox.SelectedValue))
                    _out1Scenario = 1;
                else
                    if (Convert.ToBoolean((byte)overSpeedingComboBox.SelectedValue))
                        _out1Scenario = 2;
                    else if (Convert.ToBoolean((byte)jammingDetectionComboBox.SelectedValue))
                        _out1Scenario = 3;
                    else
                        _out1Scenario = 0;
                // Only the first row of the Scenarios table is read or written on this page.
                _profile.Scenarios.Rows[0]["Out1scenario"] = _out1Scenario;

                // Without OneWire the output 2 controls are hidden, so output 2 is forced to 0
                // whatever those combo boxes still show.
                if (!HardwareRevision.OneWire)
                {
                    _out2Scenario = 0;
                }
                else if (Convert.ToBoolean((byte)authorizedDrivingComboBox.SelectedValue))
                    _out2Scenario = 1;
                else
                    if (Convert.ToBoolean((byte)immobilizerComboBox.SelectedValue))
                        _out2Scenario = 2;
                    else
                        _out2Scenario = 0;
                _profile.Scenarios.Rows[0]["Out2scenario"] = _out2Scenario;
                // Pushes the pending edits in the current row to the Scenarios table.
                _bindingSource.EndEdit();
            }
            // The SMS control is ended even when this page has no binding yet.
            smsEventUserControl1.EndEdit();
        }
        #endregion

        /// <summary>
        /// Sets data bindters.
        /// </summary>
        protected override void SetDataBindings()
        {
            base.SetDataBindings();
            // An empty DataMember binds to the whole Scenarios table; its current position is the
            // row the controls edit.
            _bindingSource = new BindingSource(_profile.Scenarios, string.Empty);
            // Unboxing with (byte) requires the stored object to be exactly a byte, otherwise it
            // throws InvalidCastException.
            _out1Scenario = (byte)_profile.Scenarios.Rows[0]["Out1scenario"];
            _out2Scenario = (byte)_profile.Scenarios.Rows[0]["Out2scenario"];
            // OnPropertyChanged writes MaxAllowedSpeed on every text change, not only when the
            // control loses focus.
            SetBindingHandlers(maxAllowedSpeedNumericUpDown.DataBindings.Add("Text", _bindingSource, "MaxAllowedSpeed", false, DataSourceUpdateMode.OnPropertyChanged));
            maxAccSliderUserControl.SetDataBindings(_bindingSource, "MaxAccelerationForce");
            maxBrakeSliderUserControl.SetDataBindings(_bindingSource, "MaxBrakingForce");
            maxCornerSliderUserControl.SetDataBindings(_bindingSource, "MaxCorneringAngle");
            // Changing combo box indices fires their handlers. These rebuild the scenario list,
            // enable or disable panels and call EndEdit. Setting an index to its current value
            // raises no event.
            SetScenariosStatus(_out1Scenario, _out2Scenario);
            smsEventUserControl1.SetDataBindings(_profile, 28);
            // This runs once so the SMS control shows the slot of the current scenario list. If
            // nothing is selected, the SMS control stays on 28.
            if (scenarioNameComboBox.SelectedValue != null)
                scenarioNameComboBox_SelectedIndexChanged(this, null);
        }

        protected override void ClearDataBindings()
        {
            // Removes each binding that SetDataBindings added. _bindingSource itself is kept, so a
            // later EndEdit still writes through it.
            base.ClearDataBindings();

            maxAllowedSpeedNumericUpDown.DataBindings.Clear();

            smsEventUserControl1._ClearDataBindings();

            maxAccSliderUserControl.ClearDataBindings();

            maxBrakeSliderUserControl.ClearDataBindings();

            maxCornerSliderUserControl.ClearDataBindings();
        }

        /// <summary>
        /// Output 1 leaves at most one of its three combo boxes on Enable, and output 2 at most one
        /// of its two. Codes outside the known set fall to default and disable everything. For
        /// example, out1 = 2 sets overspeeding to index 1 and the other two to 0.
        /// </summary>
        private void SetScenariosStatus(int out1, int out2)
        {
            switch (out1)
            {
                case 1:
                    greenDrivingComboBox.SelectedIndex = 1;
                    overSpeedingComboBox.SelectedIndex = 0;
                    jammingDetectionComboBox.SelectedIndex = 0;
                    break;
                case 2:
                    greenDrivingComboBox.SelectedIndex = 0;
                    overSpeedingComboBox.SelectedIndex = 1;
                    jammingDetectionComboBox.SelectedIndex = 0;
                    break;
                case 3:
                    greenDrivingComboBox.SelectedIndex = 0;
                    overSpeedingComboBox.SelectedIndex = 0;
                    jammingDetectionComboBox.SelectedIndex = 1;
                    break;
                default:
                    greenDrivingComboBox.SelectedIndex = 0;
                    overSpeedingComboBox.SelectedIndex = 0;
                    jammingDetectionComboBox.SelectedIndex = 0;
                    break;
            }
            switch (out2)
            {
                case 1:
                    immobilizerComboBox.SelectedIndex = 0;
                    authorizedDrivingComboBox.SelectedIndex = 1;
                    break;
                case 2:
                    immobilizerComboBox.SelectedIndex = 1;
                    authorizedDrivingComboBox.SelectedIndex = 0;
                    break;
                default:
                    immobilizerComboBox.SelectedIndex = 0;
                    authorizedDrivingComboBox.SelectedIndex = 0;
                    break;
            }
        }

        private void ShowDout2Controls(bool visible)
        {
            // Both boxes hold output 2 scenarios, authorized driving and immobilizer, so they are
            // shown or hidden together.
            digitalOutput2ScenariosGroupBox.Visible = visible;
            immobilizerGroupBox.Visible = visible;
        }

        private void ScenarioUserControl_HardwareRevisionChanged(object sender, EventArgs e)
        {
            ShowDout2Controls(HardwareRevision.OneWire);
        }

        private void iButtonsButton_Click(object sender, EventArgs e)
        {
            // The hosting form is found at run time and its public
            // SwitchNavigationControlToIButton is called through reflection, so this control needs
            // no reference to the form's type. If the form has no such method, InvokeMember throws
            // MissingMethodException.
            var form = ((Button)sender).FindForm();
            if (form != null)
            {
                var type = form.GetType();
                type.InvokeMember("SwitchNavigationControlToIButton"
                  , global::System.Reflection.BindingFlags.InvokeMethod |
                    global::System.Reflection.BindingFlags.Public |
                    global::System.Reflection.BindingFlags.Instance
                  , null, form, new object[] { });
            }
        }

        private void greenDrivingComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Enabling green driving enables its sliders and disables the overspeeding and jamming
            // rows, which keeps output 1 to one scenario. EndEdit then stores the new code, and
            // the list is rebuilt with id 0.
            var enabled = Convert.ToBoolean((byte)((ComboBox)sender).SelectedValue);
            greenDrivingParametersTableLayoutPanel.Enabled = enabled;
            ecoSliderTableLayout.Enabled = enabled;
            overSpeedingTableLayoutPanel.Enabled = !enabled;
            jammingDetectionTableLayoutPanel.Enabled = !enabled;
            EndEdit();
            CheckScenarioItems(0, ((ComboBox)sender).SelectedIndex == 1);
        }

        private void overSpeedingComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var enabled = Convert.ToBoolean((byte)((ComboBox)sender).SelectedValue);
            maxAllowedSpeedNumericUpDown.Enabled = enabled;
            greenDrivingTableLayoutPanel.Enabled = !enabled;
            jammingDetectionTableLayoutPanel.Enabled = !enabled;
            EndEdit();
            CheckScenarioItems(1, ((ComboBox)sender).SelectedIndex == 1);
        }

        /// <summary>
        /// No CheckScenarioItems call here, because jamming detection has no SMS scenario item.
        /// </summary>
        private void jammingDetectionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var enabled = Convert.ToBoolean((byte)((ComboBox)sender).SelectedValue);
            overSpeedingTableLayoutPanel.Enabled = !enabled;
            greenDrivingTableLayoutPanel.Enabled = !enabled;
            EndEdit();
        }

        private void authorizedDrivingComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Authorized driving and immobilizer lock each other out. The iButton list can only be
            // edited while authorized driving is on.
            var enabled = Convert.ToBoolean((byte)((ComboBox)sender).SelectedValue);
            immobilizerComboBox.Enabled = !enabled;
            editIButtonsButton.Enabled = enabled;
            EndEdit();
            CheckScenarioItems(2, ((ComboBox)sender).SelectedIndex == 1);
        }

        private void immobilizerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var enabled = Convert.ToBoolean((byte)((ComboBox)sender).SelectedValue);
            authorizedDrivingComboBox.Enabled = !enabled;
            EndEdit();
            CheckScenarioItems(3, ((ComboBox)sender).SelectedIndex == 1);
        }

        private void CheckScenarioItems(int item, bool enabled)
        {
            // The array is sized first, then filled in a fixed order: green driving, overspeeding,
            // authorized driving, immobilizer. For example, with green driving and immobilizer on,
            // the list is [green driving (0), immobilizer (3)].
            var count = 0;
            if (greenDrivingComboBox.SelectedIndex == 1) count++;
            if (overSpeedingComboBox.SelectedIndex == 1) count++;
            if (authorizedDrivingComboBox.SelectedIndex == 1) count++;
            if (immobilizerComboBox.SelectedIndex == 1) count++;
            var items = new KeyValuePair<string, byte>[count];
            var i = 0;
            if (greenDrivingComboBox.SelectedIndex == 1)
            {
                items[i] = ItemGreenDriving;
                i++;
            }
            if (overSpeedingComboBox.SelectedIndex == 1)
            {
                items[i] = ItemOverSpeeding;
                i++;
            }
            if (authorizedDrivingComboBox.SelectedIndex == 1)
            {
                items[i] = ItemAuthorizedDriving;
                i++;
            }
            if (immobilizerComboBox.SelectedIndex == 1)
            {
                // This is the last slot, so i is not advanced.
                items[i] = ItemImmobilizer;
            }

            // Replacing DataSource resets the selection, so one is set explicitly below.
            scenarioNameComboBox.DataSource = items;
            if (enabled)
            {
                // The id is converted to byte so it matches the byte values in the list; an int
                // would not equal a boxed byte.
                scenarioNameComboBox.SelectedValue = Convert.ToByte(item);
                smsEventUserControl1.Enabled = true;
            }
            else
            {
                // When a scenario was turned off, the first remaining item is selected. If none
                // remain, the SMS control is disabled and moved back to position 28.
                if (scenarioNameComboBox.Items.Count > 0)
                {
                    scenarioNameComboBox.SelectedIndex = 0;
                    smsEventUserControl1.Enabled = true;
                }
                else
                {
                    smsEventUserControl1.Enabled = false;
                    scenarioNameComboBox.Text = "";
                    smsEventUserControl1.Position = 28;
                }
            }
        }

        private void scenarioNameComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Convert.ToInt16 returns 0 for a null SelectedValue, which would give position 29.
            // For example, authorized driving (2) gives position 31.
            var item = Convert.ToInt16(scenarioNameComboBox.SelectedValue);
            smsEventUserControl1.Position = item + 29;
        }

        /// <summary>
        /// Check for valid input.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDown_TextChanged(object sender, EventArgs e)
        {
            var numericUpDown = sender as NumericUpDown;
            long num;
            // Text that does not parse as a whole number, such as empty or decimal text, is left
            // unchanged. For example, typing 300 is replaced by "260". Setting Text raises
            // TextChanged again, but the value is then in range, so there is no loop.
            if (numericUpDown != null && Int64.TryParse(numericUpDown.Text, out num))
            {
                if (num < numericUpDown.Minimum)
                {
                    numericUpDown.Text = numericUpDown.Minimum.ToString(CultureInfo.InvariantCulture);
                }
                else if (num > numericUpDown.Maximum)
                {
                    numericUpDown.Text = numericUpDown.Maximum.ToString(CultureInfo.InvariantCulture);
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Works like iButtonsButton_Click, but calls the form's
            // SwitchNavigationControlToSmsNumber instead.
            var form = ((Button)sender).FindForm();
            if (form != null)
            {
                var type = form.GetType();
                type.InvokeMember("SwitchNavigationControlToSmsNumber"
                  , global::System.Reflection.BindingFlags.InvokeMethod |
                    global::System.Reflection.BindingFlags.Public |
                    global::System.Reflection.BindingFlags.Instance
                  , null, form, new object[] { });
            }
        }
    }
}
