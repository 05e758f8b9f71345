/*
 * A Windows Forms panel that edits a profile's trip settings: detection on or off, a start speed,
 * an ignition timeout and a continuous distance counting choice, plus an embedded text-message
 * event editor. SetDataBindings builds a BindingSource over _profile.Trip and binds each editor so
 * changes reach the profile as they happen. ClearDataBindings must undo that before the next bind,
 * and EndEdit commits pending edits. The status combo enables or disables the other editors, and
 * two buttons ask the host form, by reflection, to switch to another navigation page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using FM11YXConfigurator.Common;
using FM11YXConfigurator.Configuration.ControlsEx;
using FM11YXConfigurator.Configuration.Properties;

namespace FM11YXConfigurator.Configuration
{
	/// <summary>
	/// Configuration panel for trip detection settings.
	/// </summary>
	public class TripUserControl : ConfigurationPanelUserControl, IConfigurationControl
	{
		/// <summary>
		/// Null until the first SetDataBindings and replaced on each later one, which is why
		/// EndEdit checks it.
		/// </summary>
		BindingSource _bindingSource;

		IContainer components;
		Label tripDetectionTableCaptionLabel;
		TableLayoutPanel tripTableLayoutPanel;
		ComboBox tripDetectionStatusComboBox;
		NumericUpDown startSpeedNumericUpDown;
		NumericUpDown ignitionTimoutNumericUpDown;
		Label startSpeedCaptionLabel;
		Label ignitionTimeoutCaptionLabel;
		Label kmhCaptionLabel;
		Label secCaptionLabel;
		Label continuousDistanceCountingCaptionLabel;
		ComboBox continuousDistanceCountingComboBox;
		GroupBox groupBox1;
		Button ioElementsButton;
		Label ioElementsEnablingCaptionLabel;
		SmsEventUserControl smsEventUserControl1;
		GroupBox groupBox5;
		Button smsEventNumbersButton;
		Label smsEventNumberListCaptionLabel;

		/// <summary>
		/// Each item pairs the caption shown in the combo box with the byte stored in the profile;
		/// binding reads the byte through ValueMember "Value".
		/// </summary>
		static readonly KeyValuePair<string, byte>[] TripStatus = new[]
		{
			new KeyValuePair<string, byte>(Resources.Disable, 0x00),
			new KeyValuePair<string, byte>(Resources.Enable, 0x01),
		};

		/// <summary>
		/// Same caption-to-byte pairing as TripStatus, for the ContinuousCounting property.
		/// </summary>
		static readonly KeyValuePair<string, byte>[] ContinuousCountingOption = new[]
		{
			new KeyValuePair<string, byte>(Resources.Not, 0x00),
			new KeyValuePair<string, byte>(Resources.Continuous, 0x01),
		};

		public TripUserControl()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

			#region TripDetectionStatus
			tripDetectionStatusComboBox.DisplayMember = "Key";
			tripDetectionStatusComboBox.ValueMember = "Value";
			// Assigned after DisplayMember and ValueMember, so any SelectedIndexChanged raised
			// when the list is attached already sees a byte in SelectedValue, which CheckEnable
			// casts.
			tripDetectionStatusComboBox.DataSource = TripStatus;
			#endregion

			#region StartSpeed
			startSpeedNumericUpDown.Minimum = 0;
			startSpeedNumericUpDown.Maximum = 255;
			// Clamps typed text at once, because the control itself only clamps Value when it
			// validates, and the Text binding would push an out-of-range number first.
			startSpeedNumericUpDown.TextChanged += numericUpDown_TextChanged;
			#endregion

			#region IgnitionTimeout
			ignitionTimoutNumericUpDown.Minimum = 0;
			// The designer also sets this maximum and a start value of 60; start speed starts at
			// 5.
			ignitionTimoutNumericUpDown.Maximum = 65535;
			ignitionTimoutNumericUpDown.TextChanged += numericUpDown_TextChanged;
			#endregion

			#region ContinuousDistanceCounting
			continuousDistanceCountingComboBox.DisplayMember = "Key";
			continuousDistanceCountingComboBox.ValueMember = "Value";
			continuousDistanceCountingComboBox.DataSource = ContinuousCountingOption;
			#endregion
		}

		/// <summary>
		/// Commits pending edits in this order: the base panel, this panel's binding source if one
		/// was ever built, then the child SMS control.
		/// </summary>
		public override void EndEdit()
		{
			base.EndEdit();

			if(_bindingSource != null)
			{
				_bindingSource.EndEdit();
			}

			smsEventUserControl1.EndEdit();
		}

		protected override void SetDataBindings()
		{
			base.SetDataBindings();

			// A new binding source is built on each bind, so ClearDataBindings must run before
			// this is called again or bindings stack up.
			_bindingSource = new BindingSource(_profile.Trip, string.Empty);

			// The combo's ValueMember makes SelectedValue the byte from TripStatus, so the Enable
			// property receives 0x00 or 0x01.
			tripDetectionStatusComboBox.DataBindings.Add("SelectedValue", _bindingSource, "Enable");
			// Writes the choice back on every change instead of on focus loss, so the profile
			// follows the box right away.
			tripDetectionStatusComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
			// Bound through Text rather than Value, so typed digits reach the profile at once;
			// numericUpDown_TextChanged clamps them to the control's range first.
			SetBindingHandlers(startSpeedNumericUpDown.DataBindings.Add("Text", _bindingSource, "StartStopSpeed", false, DataSourceUpdateMode.OnPropertyChanged));
			SetBindingHandlers(ignitionTimoutNumericUpDown.DataBindings.Add("Text", _bindingSource, "Timeout", false, DataSourceUpdateMode.OnPropertyChanged));
			continuousDistanceCountingComboBox.DataBindings.Add("SelectedValue", _bindingSource, "ContinuousCounting");
			continuousDistanceCountingComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

			// 0x21 selects which event's text-message settings the child control edits.
			smsEventUserControl1.SetDataBindings(_profile, 0x21);
		}

		/// <summary>
		/// Removes every binding SetDataBindings added, the child's included, so the next bind
		/// starts with none.
		/// </summary>
		protected override void ClearDataBindings()
		{
			base.ClearDataBindings();

			tripDetectionStatusComboBox.DataBindings.Clear();
			startSpeedNumericUpDown.DataBindings.Clear();
			ignitionTimoutNumericUpDown.DataBindings.Clear();
			continuousDistanceCountingComboBox.DataBindings.Clear();

			smsEventUserControl1._ClearDataBindings();
		}

		/// <summary>
		/// A status byte of 0 disables the four editors below; any nonzero byte enables them.
		/// </summary>
		void CheckEnable()
		{
			// The cast needs the bound byte value; before the data source is set SelectedValue may
			// not be a byte and the cast would throw.
			var enabled = Convert.ToBoolean((byte)tripDetectionStatusComboBox.SelectedValue);
			startSpeedNumericUpDown.Enabled = enabled;
			ignitionTimoutNumericUpDown.Enabled = enabled;
			continuousDistanceCountingComboBox.Enabled = enabled;
			ioElementsButton.Enabled = enabled;
		}

		void tripDetectionStatusComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// For example, choosing the Enable entry gives SelectedValue 0x01, so the editors and
			// the SMS control are both enabled.
			CheckEnable();

			// Index 1 is the Enable entry of TripStatus, so this depends on that array's order.
			smsEventUserControl1.Enabled = ((ComboBox)sender).SelectedIndex == 0x01;
		}

		/// <summary>
		/// Worked cases: typing 300 into the start speed box parses to 300, which is above 255, so
		/// Text becomes "255"; typing -5 gives "0"; a sender that is not a NumericUpDown is
		/// ignored.
		/// </summary>
		void numericUpDown_TextChanged(object sender, EventArgs e)
		{
			var control = sender as NumericUpDown;
			if(control == null)
			{
				return;
			}

			long v;
			// Text that is not a whole number, such as an empty box mid-typing, is left alone.
			if(!long.TryParse(control.Text, out v))
			{
				return;
			}

			// Setting Text here raises TextChanged again; the clamped value is in range, so the
			// second pass does nothing.
			if(v < control.Minimum)
			{
				control.Text = control.Minimum.ToString(CultureInfo.InvariantCulture);
			}
			else if(v > control.Maximum)
			{
				control.Text = control.Maximum.ToString(CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// FindForm returns null while the panel is not on a form, and then the click does nothing.
		/// </summary>
		void ioElementsButton_Click(object sender, EventArgs e)
		{
			var control = (Control)sender;
			var form = control.FindForm();
			if(form != null)
			{
				var t = form.GetType();
				// Calls the host form's public method by name, so the form needs a public instance
				// method "SwitchNavigationControlToIO" taking no arguments, or InvokeMember
				// throws.
				t.InvokeMember("SwitchNavigationControlToIO", BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public, null, form, null);
			}
		}

		/// <summary>
		/// Wired to smsEventNumbersButton in InitializeComponent.
		/// </summary>
		void button1_Click(object sender, EventArgs e)
		{
			var control = (Control)sender;
			var form = control.FindForm();
			if (form != null)
			{
				var t = form.GetType();
				// Same rule for "SwitchNavigationControlToSmsNumber" on the host form.
				t.InvokeMember("SwitchNavigationControlToSmsNumber", BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public, null, form, null);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit Dispose, not from the finalizer
			// path.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the status, speed, timeout and counting rows in the table as caption, editor
		/// and unit columns, takes texts and positions from resources, and keeps layout suspended
		/// until all controls are added.
		/// </summary>
		void InitializeComponent()
		{
			var resources = new ComponentResourceManager(typeof(TripUserControl));
			tripTableLayoutPanel = new TableLayoutPanel();
			continuousDistanceCountingCaptionLabel = new Label();
			tripDetectionStatusComboBox = new ComboBox();
			startSpeedNumericUpDown = new NumericUpDown();
			ignitionTimoutNumericUpDown = new NumericUpDown();
			startSpeedCaptionLabel = new Label();
			ignitionTimeoutCaptionLabel = new Label();
			kmhCaptionLabel = new Label();
			secCaptionLabel = new Label();
			continuousDistanceCountingComboBox = new ComboBox();
			tripDetectionTableCaptionLabel = new Label();
			groupBox1 = new GroupBox();
			ioElementsButton = new Button();
			ioElementsEnablingCaptionLabel = new Label();
			smsEventUserControl1 = new SmsEventUserControl();
			groupBox5 = new GroupBox();
			smsEventNumbersButton = new Button();
			smsEventNumberListCaptionLabel = new Label();
			mainGroupBox.SuspendLayout();
			tripTableLayoutPanel.SuspendLayout();
			((ISupportInitialize)startSpeedNumericUpDown).BeginInit();
			((ISupportInitialize)ignitionTimoutNumericUpDown).BeginInit();
			groupBox1.SuspendLayout();
			groupBox5.SuspendLayout();
			SuspendLayout();
			//
			// mainGroupBox
			//
			mainGroupBox.Controls.Add(groupBox5);
			mainGroupBox.Controls.Add(smsEventUserControl1);
			mainGroupBox.Controls.Add(groupBox1);
			mainGroupBox.Controls.Add(tripDetectionTableCaptionLabel);
			mainGroupBox.Controls.Add(tripTableLayoutPanel);
			resources.ApplyResources(mainGroupBox, "mainGroupBox");
			//
			// tripTableLayoutPanel
			//
			resources.ApplyResources(tripTableLayoutPanel, "tripTableLayoutPanel");
			tripTableLayoutPanel.Controls.Add(continuousDistanceCountingCaptionLabel, 0, 3);
			tripTableLayoutPanel.Controls.Add(tripDetectionStatusComboBox, 1, 0);
			tripTableLayoutPanel.Controls.Add(startSpeedNumericUpDown, 1, 1);
			tripTableLayoutPanel.Controls.Add(ignitionTimoutNumericUpDown, 1, 2);
			tripTableLayoutPanel.Controls.Add(startSpeedCaptionLabel, 0, 1);
			tripTableLayoutPanel.Controls.Add(ignitionTimeoutCaptionLabel, 0, 2);
			tripTableLayoutPanel.Controls.Add(kmhCaptionLabel, 2, 1);
			tripTableLayoutPanel.Controls.Add(secCaptionLabel, 2, 2);
			tripTableLayoutPanel.Controls.Add(continuousDistanceCountingComboBox, 1, 3);
			tripTableLayoutPanel.Name = "tripTableLayoutPanel";
			//
			// continuousDistanceCountingCaptionLabel
			//
			resources.ApplyResources(continuousDistanceCountingCaptionLabel, "continuousDistanceCountingCaptionLabel");
			continuousDistanceCountingCaptionLabel.Name = "continuousDistanceCountingCaptionLabel";
			//
			// tripDetectionStatusComboBox
			//
			resources.ApplyResources(tripDetectionStatusComboBox, "tripDetectionStatusComboBox");
			tripDetectionStatusComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			tripDetectionStatusComboBox.FormattingEnabled = true;
			tripDetectionStatusComboBox.Name = "tripDetectionStatusComboBox";
			tripDetectionStatusComboBox.SelectedIndexChanged += tripDetectionStatusComboBox_SelectedIndexChanged;
			//
			// startSpeedNumericUpDown
			//
			resources.ApplyResources(startSpeedNumericUpDown, "startSpeedNumericUpDown");
			startSpeedNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			startSpeedNumericUpDown.Name = "startSpeedNumericUpDown";
			startSpeedNumericUpDown.Value = new decimal(new int[] { 5, 0, 0, 0 });
			//
			// ignitionTimoutNumericUpDown
			//
			resources.ApplyResources(ignitionTimoutNumericUpDown, "ignitionTimoutNumericUpDown");
			ignitionTimoutNumericUpDown.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
			ignitionTimoutNumericUpDown.Name = "ignitionTimoutNumericUpDown";
			ignitionTimoutNumericUpDown.Value = new decimal(new int[] { 60, 0, 0, 0 });
			//
			// startSpeedCaptionLabel
			//
			resources.ApplyResources(startSpeedCaptionLabel, "startSpeedCaptionLabel");
			startSpeedCaptionLabel.Name = "startSpeedCaptionLabel";
			//
			// ignitionTimeoutCaptionLabel
			//
			resources.ApplyResources(ignitionTimeoutCaptionLabel, "ignitionTimeoutCaptionLabel");
			ignitionTimeoutCaptionLabel.Name = "ignitionTimeoutCaptionLabel";
			//
			// kmhCaptionLabel
			//
			resources.ApplyResources(kmhCaptionLabel, "kmhCaptionLabel");
			kmhCaptionLabel.Name = "kmhCaptionLabel";
			//
			// secCaptionLabel
			//
			resources.ApplyResources(secCaptionLabel, "secCaptionLabel");
			secCaptionLabel.Name = "secCaptionLabel";
			//
			// continuousDistanceCountingComboBox
			//
			resources.ApplyResources(continuousDistanceCountingComboBox, "continuousDistanceCountingComboBox");
			continuousDistanceCountingComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			continuousDistanceCountingComboBox.FormattingEnabled = true;
			continuousDistanceCountingComboBox.Name = "continuousDistanceCountingComboBox";
			//
			// tripDetectionTableCaptionLabel
			//
			resources.ApplyResources(tripDetectionTableCaptionLabel, "tripDetectionTableCaptionLabel");
			tripDetectionTableCaptionLabel.Name = "tripDetectionTableCaptionLabel";
			//
			// groupBox1
			//
			groupBox1.Controls.Add(ioElementsButton);
			groupBox1.Controls.Add(ioElementsEnablingCaptionLabel);
			resources.ApplyResources(groupBox1, "groupBox1");
			groupBox1.Name = "groupBox1";
			groupBox1.TabStop = false;
			//
			// ioElementsButton
			//
			resources.ApplyResources(ioElementsButton, "ioElementsButton");
			ioElementsButton.Name = "ioElementsButton";
			ioElementsButton.UseVisualStyleBackColor = true;
			ioElementsButton.Click += ioElementsButton_Click;
			//
			// ioElementsEnablingCaptionLabel
			//
			resources.ApplyResources(ioElementsEnablingCaptionLabel, "ioElementsEnablingCaptionLabel");
			ioElementsEnablingCaptionLabel.Name = "ioElementsEnablingCaptionLabel";
			//
			// smsEventUserControl1
			//
			resources.ApplyResources(smsEventUserControl1, "smsEventUserControl1");
			smsEventUserControl1.Name = "smsEventUserControl1";
			smsEventUserControl1.Profile = null;
			//
			// groupBox5
			//
			groupBox5.Controls.Add(smsEventNumbersButton);
			groupBox5.Controls.Add(smsEventNumberListCaptionLabel);
			resources.ApplyResources(groupBox5, "groupBox5");
			groupBox5.Name = "groupBox5";
			groupBox5.TabStop = false;
			//
			// smsEventNumbersButton
			//
			resources.ApplyResources(smsEventNumbersButton, "smsEventNumbersButton");
			smsEventNumbersButton.Name = "smsEventNumbersButton";
			smsEventNumbersButton.UseVisualStyleBackColor = true;
			smsEventNumbersButton.Click += button1_Click;
			//
			// smsEventNumberListCaptionLabel
			//
			resources.ApplyResources(smsEventNumberListCaptionLabel, "smsEventNumberListCaptionLabel");
			smsEventNumberListCaptionLabel.Name = "smsEventNumberListCaptionLabel";
			//
			// TripUserControl
			//
			resources.ApplyResources(this, "$this");
			Name = "TripUserControl";
			mainGroupBox.ResumeLayout(false);
			mainGroupBox.PerformLayout();
			tripTableLayoutPanel.ResumeLayout(false);
			tripTableLayoutPanel.PerformLayout();
			((ISupportInitialize)startSpeedNumericUpDown).EndInit();
			((ISupportInitialize)ignitionTimoutNumericUpDown).EndInit();
			groupBox1.ResumeLayout(false);
			groupBox5.ResumeLayout(false);
			groupBox5.PerformLayout();
			ResumeLayout(false);
		}
	}
}
