/*
 * Binds a device profile's geofence settings to a Windows Forms panel. The panel covers five fixed
 * zones, each a circle or rectangle, plus one auto-geofence. Lookup arrays at the bottom feed the
 * combo boxes, which show resource captions and store byte values. SetDataBindings builds three
 * BindingSources over the profile's Geofencing, Frame and AutoGeofencing lists and wires every
 * editor to them. ClearDataBindings must remove those bindings before SetDataBindings runs again.
 * The zone combo then moves the Frame position and the zone SMS control's position together.
 * Coordinate boxes check their ranges on Validating, and numeric boxes are clamped as the user
 * types.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using FM11YXConfigurator.Configuration.Properties;
using FM11YXConfigurator.DataStructures;
using System.Globalization;
using System.Reflection;

namespace FM11YXConfigurator.Configuration
{
    using Common;
    using ControlsEx;

    public partial class GeofenceUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// Format string for coordinate text boxes: six decimal places, so a stored 25.3 is shown
        /// as 25.300000.
        /// </summary>
        private const string CoordFormat = "0.000000";

        // First SMS event setting of the geofence zones; one setting per zone follows.
        private const int GeofenceSmsEventIndex = 34;
        /// <summary>
        /// The five zones take SMS settings 34 to 38 (34 + zone index 0..4), so the auto-geofence
        /// setting is the next one, 39.
        /// </summary>
        private const int AutoGeofencingSmsEventIndex = 39;

        /// <summary>
        /// Over the profile's Geofencing list; only the frame border size is bound through it.
        /// </summary>
        private BindingSource _geofencingBindingSource;
        /// <summary>
        /// Over the profile's Frame list, one entry per zone; its Position follows the selected
        /// zone.
        /// </summary>
        private BindingSource _frameBindingSource;
        /// <summary>
        /// Over the profile's AutoGeofencing list. These three sources stay null until
        /// SetDataBindings runs, which is why EndEdit checks each one.
        /// </summary>
        private BindingSource _autoGeofencingBindingSource;

        public GeofenceUserControl()
        {
            InitializeComponent();

            // Each combo shows the pair's Key (a localized caption) and exposes its byte Value as
            // SelectedValue, which the data bindings read and write.
            geofenceZoneComboBox.DisplayMember = "Key";
            geofenceZoneComboBox.ValueMember = "Value";
            geofenceZoneComboBox.DataSource = Zones;

            shapeComboBox.DisplayMember = "Key";
            shapeComboBox.ValueMember = "Value";
            shapeComboBox.DataSource = ShapeTypes;

            priorityComboBox.DisplayMember = "Key";
            priorityComboBox.ValueMember = "Value";
            priorityComboBox.DataSource = GeofencingPriority;

            generateEventComboBox.DisplayMember = "Key";
            generateEventComboBox.ValueMember = "Value";
            generateEventComboBox.DataSource = GeofencingGenerateEvents;

            pictureGeofencing.BackgroundImageLayout = ImageLayout.Zoom;

            activateComboBox.DisplayMember = "Key";
            activateComboBox.ValueMember = "Value";
            activateComboBox.DataSource = AutoGeofencingStatus;

            deactivateByComboBox.DisplayMember = "Key";
            deactivateByComboBox.ValueMember = "Value";
            deactivateByComboBox.DataSource = AutoGeofencingDeactivateBy;

            priorityAutoComboBox.DisplayMember = "Key";
            priorityAutoComboBox.ValueMember = "Value";
            priorityAutoComboBox.DataSource = AutoGeofencingPriority;

            generateEventAutoComboBox.DisplayMember = "Key";
            generateEventAutoComboBox.ValueMember = "Value";
            generateEventAutoComboBox.DataSource = AutoGeofencingGenerateEvents;

            pictureAutoGeofencing.BackgroundImageLayout = ImageLayout.Zoom;
            pictureAutoGeofencing.BackgroundImage = Resources.circ;

            // These limits also drive numericUpDown_TextChanged, which clamps typed text to
            // Minimum..Maximum. They replace the designer's larger maximum for the border size.
            frameBorderSizeNumericUpDown.Minimum = 0;
            frameBorderSizeNumericUpDown.Maximum = 1000000;
            frameBorderSizeNumericUpDown.TextChanged += numericUpDown_TextChanged;

            activationTimoutNumericUpDown.Minimum = 0;
            // 65535 is the largest value an unsigned 16-bit field can hold.
            activationTimoutNumericUpDown.Maximum = 65535;
            activationTimoutNumericUpDown.TextChanged += numericUpDown_TextChanged;

            radiusNumericUpDown.Minimum = 0;
            radiusNumericUpDown.Maximum = 1000000;
            radiusNumericUpDown.TextChanged += numericUpDown_TextChanged;

            rTextBox.Minimum = 0;
            rTextBox.Maximum = 1000000;
            rTextBox.TextChanged += numericUpDown_TextChanged;

            // This gives the auto-geofence SMS control its own currency managers. Positions it
            // sets on a data source are then kept apart from controls that use the inherited
            // context.
            autoGeofencingSmsEventUserControl.BindingContext = new BindingContext();

            // Longitude boxes accept -180..180 and latitude boxes -90..90. The circle centre boxes
            // reuse the same checks: x as longitude, y as latitude.
            lon1TextBox.Validating += LongitudeValidating;
            lon1TextBox.Validated += BoxValidated;

            lat1TextBox.Validating += LatitudeValidating;
            lat1TextBox.Validated += BoxValidated;

            lon2TextBox.Validating += LongitudeValidating;
            lon2TextBox.Validated += BoxValidated;

            lat2TextBox.Validating += LatitudeValidating;
            lat2TextBox.Validated += BoxValidated;

            xTextBox.Validating += LongitudeValidating;
            xTextBox.Validated += BoxValidated;

            yTextBox.Validating += LatitudeValidating;
            yTextBox.Validated += BoxValidated;
        }

        /// <summary>
        /// Matches the CancelEventHandler signature, so the validators can be marshalled through
        /// Control.Invoke.
        /// </summary>
        private delegate void ValidationInvoker(object sender, CancelEventArgs e);

        /// <summary>
        /// Runs LongitudeValidator on the UI thread, marshalling with Invoke when the call comes
        /// from another thread.
        /// </summary>
        private void LongitudeValidating(object sender, CancelEventArgs e)
        {
            if (this.InvokeRequired)
            {
                Invoke(new ValidationInvoker(LongitudeValidator), new[] { sender, e });
                return;
            }
            LongitudeValidator( sender, e);
        }
        /// <summary>
        /// Parses with the current culture, so the decimal separator follows the user's locale. A
        /// value out of range, or text that is not empty and does not parse, gets an error icon and
        /// cancels validation. Empty or whitespace-only text passes. The control's AutoValidate is
        /// EnableAllowFocusChange, so a cancel does not keep focus in the box; the icon marks it
        /// instead.
        /// </summary>
        private void LongitudeValidator(object sender, CancelEventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (tb != null)
            {
                double val;
                if (double.TryParse(tb.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out val))
                {
                    if (val < -180 || val > 180)
                    {
                        errorProvider1.SetError(tb, Resources.LongRange);
                        // The 12-pixel padding keeps the error icon clear of the text box edge.
                        errorProvider1.SetIconPadding(tb, 12);
                        e.Cancel = true;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(tb.Text.Trim()))
                    {
                        errorProvider1.SetError(tb, Resources.BadLong);
                        errorProvider1.SetIconPadding(tb, 12);
                        e.Cancel = true;
                    }
                }
            }
        }
        /// <summary>
        /// Same UI-thread marshalling as LongitudeValidating, but for the latitude check.
        /// </summary>
        private void LatitudeValidating(object sender, CancelEventArgs e)
        {
            if (this.InvokeRequired)
            {
                Invoke(new ValidationInvoker(LatitudeValidator), new[] { sender, e });
                return;
            }
            LatitudeValidator(sender, e);
        }

        /// <summary>
        /// Works like LongitudeValidator but with the range -90..90. For example, 95.5 sets the
        /// LatRange error and cancels, while an empty box passes.
        /// </summary>
        private void LatitudeValidator(object sender, CancelEventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (tb != null)
            {
                double val;
                if (double.TryParse(tb.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out val))
                {
                    if (val < -90 || val > 90)
                    {
                        errorProvider1.SetError(tb, Resources.LatRange);
                        errorProvider1.SetIconPadding(tb, 12);
                        e.Cancel = true;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(tb.Text.Trim()))
                    {
                        errorProvider1.SetError(tb, Resources.BadLat);
                        errorProvider1.SetIconPadding(tb, 12);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// ErrorProvider.Clear removes every icon on the provider, not only the one on the box that
        /// just passed validation.
        /// </summary>
        private void BoxValidated(object sender, EventArgs e)
        {
            MethodInvoker invoker = () =>
            {

                errorProvider1.Clear();
            };
            if (this.InvokeRequired)
            {
                Invoke(invoker);
                return;
            }
            invoker.Invoke();
        }

        /// <summary>
        /// SelectedValue holds the boxed status byte. Convert.ToBoolean treats 0 as false and any
        /// other byte as true; a null SelectedValue also gives false. Only the settings and radius
        /// panels follow this flag; the activation combo itself stays usable.
        /// </summary>
        private void CheckEnable()
        {
            bool enable = Convert.ToBoolean(activateComboBox.SelectedValue);
            autoGeofencingTableLayoutPanel.Enabled = enable;
            autoGeofencingRadiusTableLayoutPanel.Enabled = enable;
        }

        /// <summary>
        /// Commits pending edits in every binding source and both SMS controls. Calling it before
        /// SetDataBindings is allowed because each source is null-checked.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            if (_geofencingBindingSource != null)
                _geofencingBindingSource.EndEdit();
            if (_frameBindingSource != null)
                _frameBindingSource.EndEdit();
            if (_autoGeofencingBindingSource != null)
                _autoGeofencingBindingSource.EndEdit();
            smsEventConfigurationUserControl.EndEdit();
            autoGeofencingSmsEventUserControl.EndEdit();
        }

        /// <summary>
        /// Creates fresh binding sources on each call. A control can hold only one binding per
        /// property, so ClearDataBindings must run before this is called again. The [0] and
        /// ["Text"] indexers below depend on that, since each control then has just the one binding
        /// added here.
        /// </summary>
        protected override void SetDataBindings()
        {
            base.SetDataBindings();

            _geofencingBindingSource = new BindingSource(_profile.Geofencing, String.Empty);
            _frameBindingSource = new BindingSource(_profile.Frame, String.Empty);
            _autoGeofencingBindingSource = new BindingSource(_profile.AutoGeofencing, String.Empty);

            SetBindingHandlers(frameBorderSizeNumericUpDown.DataBindings.Add("Text", _geofencingBindingSource, "FrameBorderSize", false,
                                                       DataSourceUpdateMode.OnPropertyChanged));
            shapeComboBox.DataBindings.Add("SelectedValue", _frameBindingSource, "ShapeType");
            shapeComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            priorityComboBox.DataBindings.Add("SelectedValue", _frameBindingSource, "Priority");
            priorityComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            generateEventComboBox.DataBindings.Add("SelectedValue", _frameBindingSource, "Event");
            generateEventComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            // The rectangle corners (X1,Y1) and (X2,Y2) are shown with CoordFormat.
            // OnPropertyChanged writes each change to the Frame entry as the text changes, not
            // only when focus leaves the box.
            lon1TextBox.DataBindings.Add("Text", _frameBindingSource, "X1");
            lon1TextBox.DataBindings["Text"].FormattingEnabled = true;
            lon1TextBox.DataBindings["Text"].FormatString = CoordFormat;
            lon1TextBox.DataBindings["Text"].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            lat1TextBox.DataBindings.Add("Text", _frameBindingSource, "Y1");
            lat1TextBox.DataBindings["Text"].FormattingEnabled = true;
            lat1TextBox.DataBindings["Text"].FormatString = CoordFormat;
            lat1TextBox.DataBindings["Text"].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            lon2TextBox.DataBindings.Add("Text", _frameBindingSource, "X2");
            lon2TextBox.DataBindings["Text"].FormattingEnabled = true;
            lon2TextBox.DataBindings["Text"].FormatString = CoordFormat;
            lon2TextBox.DataBindings["Text"].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            lat2TextBox.DataBindings.Add("Text", _frameBindingSource, "Y2");
            lat2TextBox.DataBindings["Text"].FormattingEnabled = true;
            lat2TextBox.DataBindings["Text"].FormatString = CoordFormat;
            lat2TextBox.DataBindings["Text"].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            // The circle reuses the same Frame fields: its centre is X1/Y1 and its radius is X2.
            // Switching shape therefore keeps the stored numbers and reads them in the other
            // meaning.
            xTextBox.DataBindings.Add("Text", _frameBindingSource, "X1");
            xTextBox.DataBindings["Text"].FormattingEnabled = true;
            xTextBox.DataBindings["Text"].FormatString = CoordFormat;
            xTextBox.DataBindings["Text"].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            yTextBox.DataBindings.Add("Text", _frameBindingSource, "Y1");
            yTextBox.DataBindings["Text"].FormattingEnabled = true;
            yTextBox.DataBindings["Text"].FormatString = CoordFormat;
            yTextBox.DataBindings["Text"].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            rTextBox.DataBindings.Add("Text", _frameBindingSource, "X2");
            rTextBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            // This has to follow the bindings so the editors show the Frame entry of the zone that
            // is already selected.
            _frameBindingSource.Position = geofenceZoneComboBox.SelectedIndex;

            deactivateByComboBox.DataBindings.Add("SelectedValue", _autoGeofencingBindingSource, "DeactivateBy");
            deactivateByComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            activateComboBox.DataBindings.Add("SelectedValue", _autoGeofencingBindingSource, "Active");
            activateComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            SetBindingHandlers(activationTimoutNumericUpDown.DataBindings.Add("Text", _autoGeofencingBindingSource, "ActivationTimeout", false,
                                                            DataSourceUpdateMode.OnPropertyChanged));
            
            priorityAutoComboBox.DataBindings.Add("SelectedValue", _autoGeofencingBindingSource, "Priority");
            priorityAutoComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            generateEventAutoComboBox.DataBindings.Add("SelectedValue", _autoGeofencingBindingSource, "Event");
            generateEventAutoComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            SetBindingHandlers(radiusNumericUpDown.DataBindings.Add("Text", _autoGeofencingBindingSource, "Radius", false,
                                                      DataSourceUpdateMode.OnPropertyChanged));


            // The zone SMS control starts at the selected zone's setting; for example, zone index
            // 2 gives setting 36.
            smsEventConfigurationUserControl.SetDataBindings(_profile, GeofenceSmsEventIndex + geofenceZoneComboBox.SelectedIndex);
            autoGeofencingSmsEventUserControl.SetDataBindings(_profile, AutoGeofencingSmsEventIndex);
        }

        /// <summary>
        /// Removes every binding added in SetDataBindings, including the ones inside both SMS
        /// controls. The binding source fields keep their old instances.
        /// </summary>
        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();

            frameBorderSizeNumericUpDown.DataBindings.Clear();
            shapeComboBox.DataBindings.Clear();
            priorityComboBox.DataBindings.Clear();
            generateEventComboBox.DataBindings.Clear();
            lon1TextBox.DataBindings.Clear();
            lat1TextBox.DataBindings.Clear();
            lon2TextBox.DataBindings.Clear();
            lat2TextBox.DataBindings.Clear();
            xTextBox.DataBindings.Clear();
            yTextBox.DataBindings.Clear();
            rTextBox.DataBindings.Clear();
            activateComboBox.DataBindings.Clear();
            activationTimoutNumericUpDown.DataBindings.Clear();
            deactivateByComboBox.DataBindings.Clear();
            priorityAutoComboBox.DataBindings.Clear();
            generateEventAutoComboBox.DataBindings.Clear();
            radiusNumericUpDown.DataBindings.Clear();
            
            smsEventConfigurationUserControl._ClearDataBindings();
            autoGeofencingSmsEventUserControl._ClearDataBindings();
        }

        /// <summary>
        /// This can fire before SetDataBindings has created _frameBindingSource, so nothing moves
        /// until then. After that, the Frame position and the SMS setting index stay in step: index
        /// 4 gives Frame position 4 and SMS setting 38.
        /// </summary>
        private void zoneComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_frameBindingSource != null)
            {
                _frameBindingSource.Position = geofenceZoneComboBox.SelectedIndex;
                smsEventConfigurationUserControl.Position = GeofenceSmsEventIndex + geofenceZoneComboBox.SelectedIndex;
            }
        }

        /// <summary>
        /// The cast needs SelectedValue to be a boxed byte, as the ShapeTypes values are. Both
        /// panels are placed at the same point, and only the one for the chosen shape is shown. Any
        /// other value hides both panels.
        /// </summary>
        private void shapeTypeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (shapeComboBox.SelectedValue != null)
            {
                switch ((byte)shapeComboBox.SelectedValue)
                {
                    case 0://Circle GeoFence
                        if (rectTableLayoutPanel.Visible)
                        {
                            rectTableLayoutPanel.Visible = false;
                        }
                        circlTableLayoutPanel.Location = new Point(6, 179);
                        circlTableLayoutPanel.Visible = true;
                        pictureGeofencing.BackgroundImage = Resources.circ;
                        pictureGeofencing.BackgroundImageLayout = ImageLayout.Zoom; 
                        break;
                    case 1:
                        if (circlTableLayoutPanel.Visible)
                        {
                            circlTableLayoutPanel.Visible = false;
                        }
                        rectTableLayoutPanel.Location = new Point(6, 179);
                        rectTableLayoutPanel.Visible = true;
                        pictureGeofencing.BackgroundImage = Resources.rect;
                        break;
                    default://None
                        if (rectTableLayoutPanel.Visible)
                        {
                            rectTableLayoutPanel.Visible = false;
                        }
                        if (circlTableLayoutPanel.Visible)
                        {
                            circlTableLayoutPanel.Visible = false;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Clamps typed whole numbers into the control's range. For example, 70000 in the
        /// activation timeout becomes "65535". Text that is not a whole number, such as an empty
        /// box, is left for NumericUpDown_Validating. Setting Text raises TextChanged again, but
        /// the new value is in range, so the clamp stops there.
        /// </summary>
        private void numericUpDown_TextChanged(object sender, EventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;
            if (nud != null)
            {
                long val;
                if (long.TryParse(nud.Text, out val))
                {
                    if (val < nud.Minimum)
                    {
                        nud.Text = nud.Minimum.ToString(CultureInfo.InvariantCulture);
                    }
                    else if (val > nud.Maximum)
                    {
                        nud.Text = nud.Maximum.ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
        }

        /// <summary>
        /// Index 1 is the Enable entry of AutoGeofencingStatus, so the auto-geofence SMS settings
        /// can be edited only while the auto-geofence is enabled.
        /// </summary>
        private void autoGeofencingActivateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckEnable();
            autoGeofencingSmsEventUserControl.Enabled = ((ComboBox)sender).SelectedIndex == 1;
        }

        /// <summary>
        /// Calls the host form's public, parameterless SwitchNavigationControlToIButton through
        /// reflection. InvokeMember throws MissingMethodException if the form has no such method. A
        /// button not yet placed on a form does nothing.
        /// </summary>
        private void iButton_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;
            var form = button.FindForm();
            if (form != null)
            {
                var type = form.GetType();
                type.InvokeMember("SwitchNavigationControlToIButton", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance,
                null, form, new object[] { });
            }
        }

        /// <summary>
        /// An empty box becomes "0" before its Text binding pushes the value into the profile.
        /// </summary>
        private void NumericUpDown_Validating(object sender, CancelEventArgs e)
        {
            var nud = (NumericUpDown)sender;
            if (nud.Text == string.Empty)
            {
                nud.Text = @"0";
            }
        }

        /// <summary>
        /// Index 0 is the NoEvent entry of GeofencingGenerateEvents; any other choice enables the
        /// zone's SMS settings.
        /// </summary>
        private void generateEventComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            smsEventConfigurationUserControl.Enabled = ((ComboBox) sender).SelectedIndex != 0;
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the ErrorProvider.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// The array order is the combo index order, and that index is used both as the Frame list
        /// position and as the offset from GeofenceSmsEventIndex. Reordering entries would link a
        /// zone to another Frame entry and SMS setting.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] Zones =
            new[]
                       {
                           new KeyValuePair<string, byte>(Resources.Zone_1, (byte)DataStructures.Geofence.Zones.Zone1),
                           new KeyValuePair<string, byte>(Resources.Zone_2, (byte)DataStructures.Geofence.Zones.Zone2),
                           new KeyValuePair<string, byte>(Resources.Zone_3, (byte)DataStructures.Geofence.Zones.Zone3),
                           new KeyValuePair<string, byte>(Resources.Zone_4, (byte)DataStructures.Geofence.Zones.Zone4),
                           new KeyValuePair<string, byte>(Resources.Zone_5, (byte)DataStructures.Geofence.Zones.Zone5)
                       };

        /// <summary>
        /// Only two entries exist, so the user can pick only a circle or a rectangle.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] ShapeTypes =
            new[]
                       {
                           new KeyValuePair<string, byte>(Resources.Circle, (byte)DataStructures.Geofence.Shape.Circle),
                           new KeyValuePair<string, byte>(Resources.Rectangle, (byte)DataStructures.Geofence.Shape.Rectangle),
                       };

        /// <summary>
        /// Priorities for the fixed zones; the auto-geofence list below offers only Low and High.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] GeofencingPriority =
            new[]
                       {
                           new KeyValuePair<string,byte>(Resources.Priority_Low, (byte)DataStructures.Geofence.Priority.Low),
                           new KeyValuePair<string,byte>(Resources.Priority_High, (byte)DataStructures.Geofence.Priority.High), 
                           new KeyValuePair<string,byte>(Resources.Priority_Panic, (byte)DataStructures.Geofence.Priority.Panic)
                       };

        /// <summary>
        /// NoEvent must stay first, because generateEventComboBox_SelectedIndexChanged treats index
        /// 0 as no event.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] GeofencingGenerateEvents =
            new[]
                       {
                           new KeyValuePair<string,byte>(Resources.NoEvent, (byte)DataStructures.Geofence.GenerateEvent.NoEvent),
                           new KeyValuePair<string,byte>(Resources.OnEnter, (byte)DataStructures.Geofence.GenerateEvent.Enter), 
                           new KeyValuePair<string,byte>(Resources.OnExit, (byte)DataStructures.Geofence.GenerateEvent.Exit),
                           new KeyValuePair<string,byte>(Resources.OnBoth, (byte)DataStructures.Geofence.GenerateEvent.Both)
                       };

        /// <summary>
        /// Same captions as the zone events, but the values come from the auto-geofence report's
        /// enum.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] AutoGeofencingGenerateEvents =
            new[]
                       {
                           new KeyValuePair<string,byte>(Resources.NoEvent, (byte)DataStructures.AutoGeofencingDataReport.GenerateEvent.NoEvent),
                           new KeyValuePair<string,byte>(Resources.OnEnter, (byte)DataStructures.AutoGeofencingDataReport.GenerateEvent.Enter), 
                           new KeyValuePair<string,byte>(Resources.OnExit, (byte)DataStructures.AutoGeofencingDataReport.GenerateEvent.Exit),
                           new KeyValuePair<string,byte>(Resources.OnBoth, (byte)DataStructures.AutoGeofencingDataReport.GenerateEvent.Both)
                       };

        /// <summary>
        /// Enable must stay at index 1, because autoGeofencingActivateComboBox_SelectedIndexChanged
        /// checks that index.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] AutoGeofencingStatus =
            new[]
                       {
                           new KeyValuePair<string,byte>(Resources.Disable, (byte)DataStructures.AutoGeofencingDataReport.Status.Disabled),                                                    
                           new KeyValuePair<string,byte>(Resources.Enable, (byte)DataStructures.AutoGeofencingDataReport.Status.Enabled)
                       };

        /// <summary>
        /// Choices for how an active auto-geofence is deactivated. The iButton list itself is
        /// edited on the form's iButton page, opened by iButton_Click.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] AutoGeofencingDeactivateBy =
            new[]
                       {
                           new KeyValuePair<string,byte>(Resources.Ignition, (byte)DataStructures.AutoGeofencingDataReport.Deactivate.Ignition),
                           new KeyValuePair<string,byte>(Resources.IButton, (byte)DataStructures.AutoGeofencingDataReport.Deactivate.IButton)
                       };

        /// <summary>
        /// Only Low and High are offered here, unlike the three zone priorities.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] AutoGeofencingPriority =
            new[]
                       {
                           new KeyValuePair<string,byte>(Resources.Priority_Low, (byte)DataStructures.AutoGeofencingDataReport.Priority.Low),
                           new KeyValuePair<string,byte>(Resources.Priority_High, (byte)DataStructures.AutoGeofencingDataReport.Priority.High)
                       };

    }
}
