/*
 * Presents system parameters as combo boxes, a text box and numeric fields bound to a profile:
 * sleep mode, analog input range, movement detection source, static navigation, a string value,
 * sleep timeout, record sending, satellite system, ignition source and voltage thresholds. The
 * constructor fills each combo box from a fixed table of byte codes and captions and sets the
 * numeric ranges. SetDataBindings ties each control to a property on one of four binding sources,
 * and ClearDataBindings detaches them again. EndEdit commits pending edits back to those sources.
 * Event handlers clamp typed numbers to each field's range, keep the high voltage level no lower
 * than the low one, and enable the voltage fields only for ignition source code 0.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using FM11YXConfigurator.Configuration.Properties;

namespace FM11YXConfigurator.Configuration
{
    /// <summary>
    /// System group parameters control area for FM11YX parameters managing dialog
    /// </summary>
    public partial class SystemUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// Each table pairs the byte stored in the profile with its displayed caption. Because
        /// ValueMember is "Key", a combo box's SelectedValue is that byte, so the bound property
        /// receives the code (0, 1 or 2 here) rather than a list index.
        /// </summary>
        private static readonly KeyValuePair<byte, string>[] DeepSleepStatus = { new KeyValuePair<byte, string>(0, Resources.Disable), new KeyValuePair<byte, string>(1, Resources.GpsSleep), new KeyValuePair<byte, string>(2, Resources.DeepSleep) };
        private static readonly KeyValuePair<byte, string>[] AnalogInputTypes = { new KeyValuePair<byte, string>(0, Resources.Range_10V), new KeyValuePair<byte, string>(1, Resources.Range_30V) };
        private static readonly KeyValuePair<byte, string>[] MovementDetectingTypes = { new KeyValuePair<byte, string>(0, Resources.Ignition), new KeyValuePair<byte, string>(1, Resources.Accelerometer), new KeyValuePair<byte, string>(2, Resources.GPS) };
        private static readonly KeyValuePair<byte, string>[] StaticNavigation = { new KeyValuePair<byte, string>(0, Resources.Disable), new KeyValuePair<byte, string>(1, Resources.Enable) };
        private static readonly KeyValuePair<byte, string>[] DismissTs = { new KeyValuePair<byte, string>(0, Resources.Disable), new KeyValuePair<byte, string>(1, Resources.Enable) };
        private static readonly KeyValuePair<byte, string>[] Gnss = { new KeyValuePair<byte, string>(0, Resources.GnssAllAvailable), new KeyValuePair<byte, string>(1, Resources.GPS), new KeyValuePair<byte, string>(2, Resources.GLONASS) };
        private static readonly KeyValuePair<byte, string>[] IgnitionSource = { new KeyValuePair<byte, string>(0, Resources.PowerVoltage), new KeyValuePair<byte, string>(1, Resources.DigitalInput1), new KeyValuePair<byte, string>(2, Resources.Movement) };

        /// <summary>
        /// Created over _profile.System in SetDataBindings and shared by most controls; it stays
        /// null until then, which EndEdit checks.
        /// </summary>
        private BindingSource _bindingSource;
        private BindingSource _sleepTmoBinding;
        private BindingSource _dismissTsBinding;
        private BindingSource _gnssBindingSource;
        /// <summary>
        /// True only while SetDataBindings runs, so the voltage handlers do not adjust values as
        /// they arrive from the profile.
        /// </summary>
        private bool _settingDataBindings;

        public SystemUserControl()
        {
            InitializeComponent();
            sleepModeComboBox.DisplayMember = "Value";
            sleepModeComboBox.ValueMember = "Key";
            sleepModeComboBox.DataSource = DeepSleepStatus;

            analogInputValueRangeComboBox.DisplayMember = "Value";
            analogInputValueRangeComboBox.ValueMember = "Key";
            analogInputValueRangeComboBox.DataSource = AnalogInputTypes;

            stopDetectionSourceComboBox.DisplayMember = "Value";
            stopDetectionSourceComboBox.ValueMember = "Key";
            stopDetectionSourceComboBox.DataSource = MovementDetectingTypes;

            staticNavigationModeComboBox.DisplayMember = "Value";
            staticNavigationModeComboBox.ValueMember = "Key";
            staticNavigationModeComboBox.DataSource = StaticNavigation;

            savingSendingComboBox.DisplayMember = "Value";
            savingSendingComboBox.ValueMember = "Key";
            savingSendingComboBox.DataSource = DismissTs;

            gnssComboBox.DisplayMember = "Value";
            gnssComboBox.ValueMember = "Key";
            gnssComboBox.DataSource = Gnss;

            ignitionSourceComboBox.DisplayMember = "Value";
            ignitionSourceComboBox.ValueMember = "Key";
            ignitionSourceComboBox.DataSource = IgnitionSource;

            // Replaces the designer's Maximum. Text typed outside 1 to 3000 is pulled back into
            // range by numericUpDown_TextChanged.
            sleepTimeoutNumericUpDown.Minimum = 1;
            sleepTimeoutNumericUpDown.Maximum = 3000;
            // The numeric fields bind their Text property rather than Value, so range checks run
            // on every text change instead of waiting for validation.
            sleepTimeoutNumericUpDown.TextChanged += numericUpDown_TextChanged;

            lowVoltageLevelNumericUpDown.Minimum = 0;
            lowVoltageLevelNumericUpDown.Maximum = 30000;
            lowVoltageLevelNumericUpDown.TextChanged += numericUpDown_TextChanged;

            highVoltageLevelNumericUpDown.Minimum = 0;
            highVoltageLevelNumericUpDown.Maximum = 30000;
            highVoltageLevelNumericUpDown.TextChanged += numericUpDown_TextChanged;
        }

        public override void EndEdit()
        {
            // The base edits are committed first, then this control's own sources.
            base.EndEdit();
            if (_bindingSource != null)
            {
                _bindingSource.EndEdit();
                // These two sources are created in the same call as _bindingSource, so its null
                // check covers them as well.
                _sleepTmoBinding.EndEdit();
                _dismissTsBinding.EndEdit();
            }
            if (_gnssBindingSource != null) _gnssBindingSource.EndEdit();
        }

        protected override void SetDataBindings()
        {
            _settingDataBindings = true;
            base.SetDataBindings();
            // The four sources wrap separate parts of the profile, and each control below names
            // the property it edits on one of them.
            _bindingSource = new BindingSource(_profile.System, string.Empty);
            _sleepTmoBinding = new BindingSource(_profile.SleepTMO, string.Empty);
            _dismissTsBinding = new BindingSource(_profile.DismissTS, string.Empty);
            _gnssBindingSource = new BindingSource(_profile.Gnss, string.Empty);
            sleepModeComboBox.DataBindings.Add("SelectedValue", _bindingSource, "DeepSleepEnable");
            // OnPropertyChanged pushes each change to the source immediately. Index 0 is the
            // binding added on the previous line, because each control holds only that one binding
            // at this point.
            sleepModeComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            analogInputValueRangeComboBox.DataBindings.Add("SelectedValue", _bindingSource, "PowerMode");
            analogInputValueRangeComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            stopDetectionSourceComboBox.DataBindings.Add("SelectedValue", _bindingSource, "MovDetectMode");
            stopDetectionSourceComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            staticNavigationModeComboBox.DataBindings.Add("SelectedValue", _bindingSource, "StaticNavigation");
            staticNavigationModeComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            stringLabel.DataBindings.Add("Text", _bindingSource, "String25");
            stringLabel.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            sleepTimeoutNumericUpDown.DataBindings.Add("Text", _sleepTmoBinding, "SleepTMO");
            sleepTimeoutNumericUpDown.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            savingSendingComboBox.DataBindings.Add("SelectedValue", _dismissTsBinding, "DismissTS");
            savingSendingComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            gnssComboBox.DataBindings.Add("SelectedValue", _gnssBindingSource, "Gnss");
            gnssComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            ignitionSourceComboBox.DataBindings.Add("SelectedValue", _bindingSource, "IgnitionSource");
            ignitionSourceComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            // Low is bound before high. If the low field loaded 12000 while the high field still
            // read 0, its handler would cut low to 0; _settingDataBindings prevents this.
            lowVoltageLevelNumericUpDown.DataBindings.Add("Text", _bindingSource, "LowVoltageLevel");
            lowVoltageLevelNumericUpDown.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            highVoltageLevelNumericUpDown.DataBindings.Add("Text", _bindingSource, "HighVoltageLevel");
            highVoltageLevelNumericUpDown.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            _settingDataBindings = false;
        }

        /// <summary>
        /// Removes every binding SetDataBindings adds, so a later rebind does not stack a second
        /// binding on any control.
        /// </summary>
        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();
            sleepModeComboBox.DataBindings.Clear();
            analogInputValueRangeComboBox.DataBindings.Clear();
            stopDetectionSourceComboBox.DataBindings.Clear();
            staticNavigationModeComboBox.DataBindings.Clear();
            stringLabel.DataBindings.Clear();
            sleepTimeoutNumericUpDown.DataBindings.Clear();
            savingSendingComboBox.DataBindings.Clear();
            gnssComboBox.DataBindings.Clear();
            ignitionSourceComboBox.DataBindings.Clear();
            lowVoltageLevelNumericUpDown.DataBindings.Clear();
            highVoltageLevelNumericUpDown.DataBindings.Clear();
        }

        /// <summary>
        /// Only text that parses as a long is checked; any other text is left as it is. Setting
        /// Text raises this handler again, but the new text is then in range and nothing further
        /// changes. For example, 5000 in the sleep timeout becomes 3000, and 0 becomes 1.
        /// </summary>
        private void numericUpDown_TextChanged(object sender, EventArgs e)
        {
            var control = sender as NumericUpDown;
            if (control == null) return;
            long val;
            if (long.TryParse(control.Text, out val))
            {
                if (val < control.Minimum)
                {
                    // Returning here skips the upper check, which cannot apply once the value has
                    // been raised to Minimum.
                    control.Text = control.Minimum.ToString(CultureInfo.InvariantCulture);
                    return;
                }
                if (val > control.Maximum)
                    control.Text = control.Maximum.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// SelectedValue holds a boxed byte, so the comparison uses (byte)0; a boxed int 0 would
        /// never be equal to it.
        /// </summary>
        private void ignitionSourceComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The panel is enabled for the key 0 (PowerVoltage), whatever its caption reads.
            highlowVoltageTableLayoutPanel.Enabled = Equals(ignitionSourceComboBox.SelectedValue, (byte)0);
        }

        private void highVoltageNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (_settingDataBindings) return;
            // Keeps high at or above low. For example, with low at 12000, typing 11000 for high
            // sets high to 12000; that assignment raises ValueChanged again, which then finds the
            // two levels equal.
            if (highVoltageLevelNumericUpDown.Value < lowVoltageLevelNumericUpDown.Value)
                highVoltageLevelNumericUpDown.Value = lowVoltageLevelNumericUpDown.Value;
        }

        private void lowVoltageNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (_settingDataBindings) return;
            // Mirrors the high-level rule. For example, with high at 9000, typing 9500 for low
            // sets low back to 9000.
            if (lowVoltageLevelNumericUpDown.Value > highVoltageLevelNumericUpDown.Value)
                lowVoltageLevelNumericUpDown.Value = highVoltageLevelNumericUpDown.Value;
        }
    }
}
