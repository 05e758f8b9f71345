/*
 * Edits the per-IO settings of a profile: one list picks an IO, and a group of combo boxes and
 * numeric boxes shows and changes the matching row of the profile's IO table. The IO list comes
 * from an application configuration section chosen by hardware revision, or from a built-in table
 * of 29 entries, and is kept in a static field that every instance shares. SetDataBindings must
 * run before editing, because it builds the BindingSource over the profile's IO table;
 * ClearDataBindings removes those bindings again. Changing the enable state rewrites that IO's
 * list caption, commits edits and refreshes the count of bytes still available.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using FM11YXConfigurator.Common;
using FM11YXConfigurator.Configuration.ControlsEx;
using FM11YXConfigurator.Configuration.Properties;

namespace FM11YXConfigurator.Configuration
{
    public partial class IOUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// Static, so loading a section for one hardware revision replaces the IO list for every
        /// instance of this control.
        /// </summary>
        private static IOElementCollection _ioElementCollection;
        /// <summary>
        /// Null until SetDataBindings runs; the change handlers check it so they do nothing while
        /// no profile is bound.
        /// </summary>
        private BindingSource _bindingSource;

        /// <summary>
        /// Pairs of caption and stored byte; the combo boxes show Key and bind Value to the IO row.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] IOPropertyPriority = new[] 
            {
                new KeyValuePair<string, byte>(Resources.Priority_Low, (byte)IO.Low),
                new KeyValuePair<string, byte>(Resources.Priority_High, (byte)IO.High),
                new KeyValuePair<string, byte>(Resources.Priority_Panic, (byte)IO.Panic)
            };

        /// <summary>
        /// Disabled comes first, so SelectedIndex 0 means disabled; the sms enable check and the
        /// not-found branch of the IO selection handler both rely on this order.
        /// </summary>
        private readonly KeyValuePair<string, byte>[] _ioPropertyStatus = new[] 
        {
            new KeyValuePair<string, byte>(Resources.Disable, (byte)IOStatus.Disabled),
            new KeyValuePair<string, byte>(Resources.Enabled, (byte)IOStatus.Enabled)
        };

        private static readonly KeyValuePair<string, byte>[] IOPropertyEvents = new[] 
        {
            new KeyValuePair<string, byte>(Resources.EventOnExit, (byte)IOEventGenerating.EventOnExit),
            new KeyValuePair<string, byte>(Resources.EventOnEntrance, (byte)IOEventGenerating.EventOnEntrance),
            new KeyValuePair<string, byte>(Resources.EventOnBoth, (byte)IOEventGenerating.EventOnBoth),
            new KeyValuePair<string, byte>(Resources.Monitoring, (byte)IOEventGenerating.Monitoring),
            new KeyValuePair<string, byte>(Resources.Hysteresis, (byte)IOEventGenerating.Hysteresis), 
            new KeyValuePair<string, byte>(Resources.OnChange, (byte)IOEventGenerating.OnChange)
        };

        /// <summary>
        /// Fills the IO list from the default hardware revision with no enabled markers, since no
        /// profile is bound yet.
        /// </summary>
        public IOUserControl()
        {
            InitializeComponent();

            HardwareRevisionChanged += IOUserControl_HardwareRevisionChanged;
            GetIoSection(HardwareRevision.Default);
            
            foreach (var item in _ioElementCollection)
            {
                propertyInputComboBox.Items.Add(string.Format("{0} : {1}", ((IOElement)item).Id, ((IOElement)item).Type));
                
            }

            // The enable box's change handler indexes the list by this selection, so it is set
            // before that box gets its DataSource.
            propertyInputComboBox.SelectedIndex = 0;
            // Shows all entries without scrolling, for example 29 for the built-in table.
            propertyInputComboBox.MaxDropDownItems = _ioElementCollection.Count;

            propertyInputEnableComboBox.DisplayMember = "Key";
            propertyInputEnableComboBox.ValueMember = "Value";
            propertyInputEnableComboBox.DataSource = _ioPropertyStatus;

            priorityComboBox.DisplayMember = "Key";
            priorityComboBox.ValueMember = "Value";
            priorityComboBox.DataSource = IOPropertyPriority;

            // The level boxes accept ±2147483647, which the TextChanged handlers use as the
            // clamping range.
            highLevelNumericUpDown.Minimum = -2147483647;
            highLevelNumericUpDown.Maximum = 2147483647;
            highLevelNumericUpDown.TextChanged += levelNumericUpDown_TextChanged;


            lowLevelNumericUpDown.Minimum = -2147483647;
            lowLevelNumericUpDown.Maximum = 2147483647;
            lowLevelNumericUpDown.TextChanged += levelNumericUpDown_TextChanged;

            averagingConstantNumericUpDown.Minimum = 1;
            // Typed values outside 1 to 2592000 are replaced with the nearest limit by
            // numericUpDown_TextChanged.
            averagingConstantNumericUpDown.Maximum = 2592000;
            averagingConstantNumericUpDown.TextChanged += numericUpDown_TextChanged;

            generateEventComboBox.DisplayMember = "Key";
            generateEventComboBox.ValueMember = "Value";
            generateEventComboBox.DataSource = IOPropertyEvents;

            // Sets the initial enabled state of the parameter panel from the first status entry,
            // which is disabled.
            CheckEnabled();
        }

        /// <summary>
        /// Reloads the IO list for the new revision, rebuilds its captions when a profile is bound,
        /// and goes back to the first IO.
        /// </summary>
        private void IOUserControl_HardwareRevisionChanged(object sender, EventArgs e)
        {
            GetIoSection(HardwareRevision);
            CreateIoList();
            propertyInputComboBox.SelectedIndex = 0;
            bytesAvailableTextBox.Text = BytesAvailable.CalcBytesAvailable().ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Pushes pending control edits into the IO table and the sms event control, so code
        /// reading the profile afterwards sees current values.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            if (_bindingSource != null)
                _bindingSource.EndEdit();
            smsEventUserControl1.EndEdit();
        }

        /// <summary>
        /// Order matters: the list is rebuilt and the binding source created before any binding is
        /// added, and the list selection is set to 0 so the first IO row is shown.
        /// </summary>
        protected override void SetDataBindings()
        {
            base.SetDataBindings();

            CreateIoList();

            // An empty data member binds directly to the IO table, so Position selects the IO row
            // being edited.
            _bindingSource = new BindingSource(_profile.IO, string.Empty);

            propertyInputComboBox.SelectedIndex = 0;

            var b = propertyInputEnableComboBox.DataBindings.Add("SelectedValue", _bindingSource, "Enable");
            b.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            // The enable box only holds the disabled and enabled values, so any stored number of 1
            // or more is shown as enabled; for example a stored 2 selects the enabled entry, while
            // 0 selects disabled.
            b.Format += delegate(object sender, ConvertEventArgs e)
            {
                var num = Convert.ToByte(e.Value);
                e.Value = (byte)(num >= 1 ? IOStatus.Enabled : IOStatus.Disabled);
            };

            priorityComboBox.DataBindings.Add("SelectedValue", _bindingSource, "Priority");
            // OnPropertyChanged writes each selection change to the row at once instead of when
            // the box loses focus.
            priorityComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            // Text bindings with OnPropertyChanged push every text change, after the clamping in
            // the TextChanged handlers, into the row.
            SetBindingHandlers(highLevelNumericUpDown.DataBindings.Add("Text", _bindingSource, "HighLevel", false, DataSourceUpdateMode.OnPropertyChanged));
            SetBindingHandlers(lowLevelNumericUpDown.DataBindings.Add("Text", _bindingSource, "LowLevel", false, DataSourceUpdateMode.OnPropertyChanged));

            generateEventComboBox.DataBindings.Add("SelectedValue", _bindingSource, "GenerateEvent");
            generateEventComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            SetBindingHandlers(averagingConstantNumericUpDown.DataBindings.Add("Text", _bindingSource, "AvgCounter", false, DataSourceUpdateMode.OnPropertyChanged));

            // The sms event control starts on position 0, matching the first IO selected above.
            smsEventUserControl1.SetDataBindings(_profile, 0);

            // CountBytes calls EndEdit first, so this count includes the values just bound.
            bytesAvailableTextBox.Text = string.Format("{0}", CountBytes);
        }

        /// <summary>
        /// Must run before SetDataBindings binds again, because WinForms rejects a second binding
        /// to the same control property.
        /// </summary>
        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();
            propertyInputEnableComboBox.DataBindings.Clear();
            priorityComboBox.DataBindings.Clear();
            highLevelNumericUpDown.DataBindings.Clear();
            lowLevelNumericUpDown.DataBindings.Clear();
            generateEventComboBox.DataBindings.Clear();
            averagingConstantNumericUpDown.DataBindings.Clear();
            smsEventUserControl1._ClearDataBindings();
        }

        /// <summary>
        /// Also hands the revision to BytesAvailable, so byte counts follow the IO list currently
        /// loaded.
        /// </summary>
        private void GetIoSection(HardwareRevision hardwareRevision)
        {
            BytesAvailable.HardwareRevision = hardwareRevision;
            var ioSection = ConfigurationManager.GetSection(hardwareRevision.IoSectionName) as IOSection;
            
            // A configuration section is used only when it has exactly 29 IOs; a missing section,
            // a section of another type or any other count falls back to the built-in table.
            if(ioSection != null && ioSection.IOs.Count == 29)
            {
                _ioElementCollection = ioSection.IOs;
                return;
            }

            // The built-in table has ids 0 to 28 in order, so a list index equals the IOId.
            _ioElementCollection = new IOElementCollection
                {
                    new IOElement(00, "Digital Input 1", (byte) (IOType.DigitalInput | IOType.Binary)),
                    new IOElement(01, "Digital Input 2", (byte) (IOType.DigitalInput | IOType.Binary)),
                    new IOElement(02, "Digital Input 3", (byte) (IOType.DigitalInput | IOType.Binary)),
                    new IOElement(03, "Analog Input 1 (mV)", (byte) (IOType.AnalogInput | IOType.Bit32)),
                    new IOElement(04, "Digital Output 1", (byte) (IOType.DigitalInput | IOType.Binary)),
                    new IOElement(05, "Digital Output 2", (byte) (IOType.DigitalInput | IOType.Binary)),
                    new IOElement(06, "GPS PDOP", (byte) (IOType.AnalogInput | IOType.Bit32)),
                    new IOElement(07, "GPS HDOP", (byte) (IOType.AnalogInput | IOType.Bit32)),
                    new IOElement(08, "External Voltage (mV)", (byte) (IOType.AnalogInput | IOType.Bit32)),
                    new IOElement(09, "GPS Power", (byte) (IOType.DigitalInput | IOType.Binary)),
                    new IOElement(10, "Movement Sensor", (byte) (IOType.DigitalInput | IOType.Binary)),
                    new IOElement(11, "Odometer Value (m)", (byte) (IOType.DigitalInput | IOType.Bit64)),
                    new IOElement(12, "GSM Operator", (byte) (IOType.DigitalInput | IOType.Bit64)),
                    new IOElement(13, "Speed (Km/h)", (byte) (IOType.AnalogInput | IOType.Bit32)),
                    new IOElement(14, "iButton ID", (byte) (IOType.DigitalInput | IOType.Bit64 | IOType.Rom)),                    
                    new IOElement(15, "Working Mode", (byte) (IOType.DigitalInput | IOType.Binary)),                    
                    new IOElement(16, "GSM Signal", (byte) (IOType.DigitalInput | IOType.Binary)),                    
                    new IOElement(17, "Deep Sleep", (byte) (IOType.DigitalInput | IOType.Binary)),                    
                    new IOElement(18, "Cell ID", (byte) (IOType.AnalogInput | IOType.Bit32)),                    
                    new IOElement(19, "Area Code", (byte) (IOType.AnalogInput | IOType.Bit32)),                    
                    new IOElement(20, "Dallas Temperature", (byte) (IOType.DigitalInput | IOType.Bit64)),                    
                    new IOElement(21, "Reserved", (byte) (IOType.Reserved)), 
                    new IOElement(22, "Reserved", (byte) (IOType.Reserved)), 
                    new IOElement(23, "Reserved", (byte) (IOType.Reserved)), 
                    new IOElement(24, "Reserved", (byte) (IOType.Reserved)), 
                    new IOElement(25, "Reserved", (byte) (IOType.Reserved)), 
                    new IOElement(26, "Reserved", (byte) (IOType.Reserved)), 
                    new IOElement(27, "Reserved", (byte) (IOType.Reserved)), 
                    new IOElement(28, "Reserved", (byte) (IOType.Reserved))
                };
        }

        /// <summary>
        /// Does nothing without a profile; otherwise each IO needs a row with its IOId, because the
        /// first match is read without a check.
        /// </summary>
        private void CreateIoList()
        {
            if (_profile == null) return;

            propertyInputComboBox.Items.Clear();
            foreach (IOElement item in _ioElementCollection)
            {
                var dataRow = _profile.IO.Select("IOId=" + item.Id)[0];
                // Every IO adds an entry, so the list index stays the IOId. As in the enable box,
                // any stored value of 1 or more is shown as on.
                var enabled = (IOStatus)Enum.ToObject(typeof(IOStatus), dataRow["Enable"]);
                switch (enabled)
                {
                    case IOStatus.Disabled:
                        propertyInputComboBox.Items.Add(string.Format("{0} : {1}", item.Id, item.Type));
                        break;
                    case IOStatus.Enabled:
                    default:
                        propertyInputComboBox.Items.Add(string.Format("{0} : ({1}) {2}", item.Id, Resources.Enabled, item.Type));
                        break;
                }
            }
            
        }

        /// <summary>
        /// Convert.ToBoolean turns a nonzero status byte into true, so the parameters can be edited
        /// only while the selected IO is enabled.
        /// </summary>
        private void CheckEnabled()
        {
            paramsTableLayoutPanel.Enabled = Convert.ToBoolean(propertyInputEnableComboBox.SelectedValue);
        }

        /// <summary>
        /// Uses the list index as the IOId to look up the row; when no row has that id, the enable
        /// box is reset to disabled and the sms control to position 0.
        /// </summary>
        private void ioPropertyComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (propertyInputComboBox.SelectedIndex == -1) return;

            if (_bindingSource == null)
            {
                return;
            }

            var position = _bindingSource.Find("IOId", propertyInputComboBox.SelectedIndex);
            if (position != -1)
            {
                _bindingSource.Position = position;
                smsEventUserControl1.Position = propertyInputComboBox.SelectedIndex;
            }
            else
            {
                propertyInputEnableComboBox.SelectedIndex = 0;
                smsEventUserControl1.Position = 0;
                CheckEnabled();
            }
        }

        /// <summary>
        /// Runs on every change of the enable selection, including those made by the binding when
        /// another IO is selected, and rewrites only the caption of the selected IO.
        /// </summary>
        private void enableComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var index = propertyInputComboBox.SelectedIndex;

            switch ((IOStatus)Enum.ToObject(typeof(IOStatus), propertyInputEnableComboBox.SelectedValue))
            {
                case IOStatus.Disabled:
                    propertyInputComboBox.Items[index] = string.Format("{0} : {1}", _ioElementCollection[index].Id, _ioElementCollection[index].Type);
                    break;
                case IOStatus.Enabled:
                    // The placeholders are reordered so the enabled marker comes before the type,
                    // giving the same text as CreateIoList, for example "3 : (Enabled) Analog
                    // Input 1 (mV)".
                    propertyInputComboBox.Items[index] = string.Format("{0} : ({2}) {1}", _ioElementCollection[index].Id, _ioElementCollection[index].Type, Resources.Enabled);
                    break;
                default:
                    var val = (int)(IOStatus)Enum.ToObject(typeof (IOStatus), propertyInputEnableComboBox.SelectedValue);
                    // Any other status value takes its label from a resource named IOStatus_ and
                    // the number, for example IOStatus_2 for a value of 2.
                    propertyInputComboBox.Items[index] = string.Format("{0} : {2} (default {1})", _ioElementCollection[index].Id, _ioElementCollection[index].Type, Resources.ResourceManager.GetString(string.Format("IOStatus_{0}", val)));
                    break;
            }

            if (_bindingSource != null)
            {
                CheckSmsEventUserControlEnable();
            }

            // Commits the new status to the row before the byte check reads the profile.
            EndEdit();

            BytesAvailable.CheckBytesAvailable(_profile, propertyInputEnableComboBox);

            bytesAvailableTextBox.Text = CountBytes.ToString(CultureInfo.InvariantCulture);

            CheckEnabled();
        }

        private void opComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            CheckPriorityAndOperands();
            CheckSmsEventUserControlEnable();
        }

        /// <summary>
        /// The sms editor is enabled only when the event mode is not Monitoring and the enable box
        /// is not on its first, disabled, entry; nothing changes while no event mode is selected.
        /// </summary>
        private void CheckSmsEventUserControlEnable()
        {
            if (generateEventComboBox.SelectedValue == null) 
                return;
            var generateEvent = Convert.ToInt16(generateEventComboBox.SelectedValue);
            var monitoring = Convert.ToInt16(IOEventGenerating.Monitoring);
            smsEventUserControl1.Enabled = (generateEvent != monitoring) && propertyInputEnableComboBox.SelectedIndex != 0;
        }

        private void priorityComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            CheckPriorityAndOperands();
        }

        /// <summary>
        /// Flags only one combination: event on both edges together with a priority value from 4 to
        /// 7. Any other pair clears the error. Nothing happens until both boxes have a selection.
        /// </summary>
        private void CheckPriorityAndOperands()
        {
            if (generateEventComboBox.SelectedValue == null || priorityComboBox.SelectedValue == null) 
                return;
            var op = Convert.ToInt32(generateEventComboBox.SelectedValue);
            var priority = Convert.ToInt32(priorityComboBox.SelectedValue);
            var operandsEnabled = (priority >= 4 && priority <= 7);
            if (op == (int)IOEventGenerating.EventOnBoth)
            {
                if(operandsEnabled)
                {
                    operandErrorProvider.SetError(generateEventComboBox, Resources.OperandErrorWhenSW2X);
                    return;
                }
            }
            operandErrorProvider.Clear();
        }

        /// <summary>
        /// Clamps typed text to the box's range, then checks that high is not below low, putting
        /// the warning on the box being edited.
        /// </summary>
        private void levelNumericUpDown_TextChanged(object sender, EventArgs e)
        {
            // ReSharper disable once PossibleNullReferenceException
            var nud = (NumericUpDown)sender;

            long parsedValue;
            if (nud != null && long.TryParse(nud.Text, out parsedValue))
            {
                if (parsedValue < nud.Minimum)
                {
                    // Setting Text raises TextChanged again; the clamped value is in range, so the
                    // second pass goes straight to the level check.
                    nud.Text = nud.Minimum.ToString(CultureInfo.InvariantCulture);
                }
                else if (parsedValue > nud.Maximum)
                {
                    // For example, "3000000000" is above 2147483647 and is replaced with
                    // "2147483647".
                    nud.Text = nud.Maximum.ToString(CultureInfo.InvariantCulture);
                }
            }

            decimal result, result2;
            if (nud != null && !String.IsNullOrEmpty(nud.Text))
            {
                if (Decimal.TryParse(highLevelNumericUpDown.Text, out result)
                    && Decimal.TryParse(lowLevelNumericUpDown.Text, out result2))
                {
                    // For example, high 5 and low 10 puts the warning on whichever box changed;
                    // raising high to 10 or more clears it.
                    if (result < result2)
                    {
                        // Clear removes every error set by this provider, so only one box shows a
                        // level error at a time.
                        levelErrorProvider.Clear();
                        levelErrorProvider.SetError(nud, Resources.HighLevelLowLevelWarning);
                    }
                    else
                    {
                        levelErrorProvider.Clear();
                    }
                }
                else
                {
                    levelErrorProvider.Clear();
                    levelErrorProvider.SetError(nud, Resources.NoValidNumberEntered);
                }
            }
            else
            {
                levelErrorProvider.Clear();
                if (nud != null)
                {
                    levelErrorProvider.SetError(nud, Resources.NoNumberEntered);
                }
            }
        }

        /// <summary>
        /// The same clamping as for the level boxes, without the high and low check; for example
        /// "0" in the averaging box becomes "1".
        /// </summary>
        private void numericUpDown_TextChanged(object sender, EventArgs e)
        {
            var nud = sender as NumericUpDown;

            long parsedValue;
            if (nud != null && long.TryParse(nud.Text, out parsedValue))
            {
                if (parsedValue < nud.Minimum)
                {
                    nud.Text = nud.Minimum.ToString(CultureInfo.InvariantCulture);
                }
                else if (parsedValue > nud.Maximum)
                {
                    nud.Text = nud.Maximum.ToString(CultureInfo.InvariantCulture);
                }
            }
        }

        /// <summary>
        /// Reading this property has a side effect: it commits pending edits through EndEdit, so
        /// the count matches what the user typed.
        /// </summary>
        private int CountBytes
        {
            get
            {
                EndEdit();
                return BytesAvailable.CalcBytesAvailable(_profile);
            }
        }

        /// <summary>
        /// Recounts whenever the control is shown or hidden, so changes made elsewhere in the
        /// profile show up here.
        /// </summary>
        private void IOUserControl_VisibleChanged(object sender, EventArgs e)
        {
            bytesAvailableTextBox.Text = CountBytes.ToString(CultureInfo.InvariantCulture);
        }

        private void IOUserControl_Load(object sender, EventArgs e)
        {
            bytesAvailableTextBox.Text = CountBytes.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Calls a public, parameterless instance method named SwitchNavigationControlToSmsNumber
        /// on the hosting form by reflection; a host form without it makes InvokeMember throw, and
        /// the click does nothing when the control is not on a form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            var btn = (Button) sender;
            var form = btn.FindForm();
            if (form == null) return;
            var type = form.GetType();
            var flags = System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Instance;
            type.InvokeMember("SwitchNavigationControlToSmsNumber", flags, null, form, new object[] {});
        }
    }
}
