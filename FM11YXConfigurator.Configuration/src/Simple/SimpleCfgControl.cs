/*
 * A WinForms panel that edits a profile's GPRS settings (APN, user name, password, target server
 * address and port) through a BindingSource over _profile.GPRS. The base panel calls the
 * SetDataBindings and ClearDataBindings overrides to attach and detach the bindings, and EndEdit
 * pushes pending edits into the profile. Each text box's TextChanged handler strips characters
 * from the typed text, and the port box's text is clamped to its range. The Advanced button raises
 * ShowAdvanced.
 */
namespace FM11YXConfigurator.Configuration.Simple
{
	#region Using directives

    using System;
    using System.IO;
    using System.Text;
    using System.Drawing;
	using System.Windows.Forms;
	using System.Globalization;
    using System.ComponentModel;
	using Jalterex.Logging;

    #endregion
    
    public class SimpleCfgControl : ConfigurationPanelUserControl, IConfigurationControl
	{
	
		/// <summary>
		/// Starts with an empty delegate, so the click handler's Invoke is safe to call even when
		/// nothing has subscribed.
		/// </summary>
		public event EventHandler ShowAdvanced = delegate { /* empty */ };

		private static readonly ILog Log = LogManager.GetLogger(typeof(SimpleCfgControl));
		#region Private fields

		/// <summary>
		/// Stays null until SetDataBindings runs, which is why EndEdit checks it before flushing.
		/// </summary>
		private BindingSource _bindingSource;

		#endregion

		#region Designer fields

		private IContainer components;
		private ErrorProvider GprsErrorProvider;
		private TableLayoutPanel gprsParametersTableLayoutPanel;
		private NumericUpDown targetServerPortNumericUpDown;
		private Label targetServerPortCaptionLabel;
		private Label domainCaptionLabel;
		private Label apnCaptionLabel;
		private TextBox apnTextBox;
		private Label apnUserNameCaptionLabel;
		private TextBox apnUserNameTextBox;
		private Label apnPasswordCaptionLabel;
		private TextBox apnPasswordTextBox;
		private TextBox domainTextBox;
		private Label bottomInfoMessageLabel;
		private Button advancedConfigurationButton;
		private PictureBox trackPictureBox;
		private PictureBox warningPictureBox;
		private TableLayoutPanel tableLayoutPanel1;

		#endregion

		#region Constructor

		/// <summary>
		/// Default Contructor.
		/// </summary>
		public SimpleCfgControl()
		{
			InitializeComponent();
			// Sets the range again after InitializeComponent, so the port is limited to 0..65535,
			// the unsigned 16-bit range.
			targetServerPortNumericUpDown.Minimum = 0;
			targetServerPortNumericUpDown.Maximum = UInt16.MaxValue;
			targetServerPortNumericUpDown.TextChanged += new EventHandler(OnNumericUpDownTextChanged);
			ConfigControlManager.Instance.SetSimpleCfgControl(this);
		}

		#endregion


		public override void EndEdit()
		{
			base.EndEdit();
			if (_bindingSource != null)
				_bindingSource.EndEdit();
		}

		/// <summary>
		/// Sets Data bindings.
		/// </summary>
		protected override void SetDataBindings()
		{
			base.SetDataBindings();
			// The empty data member binds straight to the GPRS object. Each binding's
			// OnPropertyChanged mode writes every keystroke into that object instead of waiting
			// for focus to leave.
			_bindingSource = new BindingSource(_profile.GPRS, string.Empty);
			apnTextBox.DataBindings.Add("Text", _bindingSource, "Apn");
			apnTextBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
			apnUserNameTextBox.DataBindings.Add("Text", _bindingSource, "UserName");
			apnUserNameTextBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
			apnPasswordTextBox.DataBindings.Add("Text", _bindingSource, "Password");
			apnPasswordTextBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
			domainTextBox.DataBindings.Add("Text", _bindingSource, "TargetServerIp");
			domainTextBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
			// The port binds to Text, not Value, with formatting off, so the text the user types
			// reaches TargetServerPort as it changes.
			Binding serverPortBinding = targetServerPortNumericUpDown.DataBindings.Add(
				"Text", _bindingSource, "TargetServerPort", false, DataSourceUpdateMode.OnPropertyChanged);
            ConfigurationPanelUserControl.SetBindingHandlers(serverPortBinding);
		}

		/// <summary>
		/// Clears Data bindings.
		/// </summary>
		protected override void ClearDataBindings()
		{
			// Clearing lets SetDataBindings run again, since adding a second binding to the same
			// control property would throw.
			base.ClearDataBindings();
			apnTextBox.DataBindings.Clear();
			apnUserNameTextBox.DataBindings.Clear();
			apnPasswordTextBox.DataBindings.Clear();
			domainTextBox.DataBindings.Clear();
			targetServerPortNumericUpDown.DataBindings.Clear();
		}

		#region Private methods
		
		/// <summary>
		/// Drops commas and every character with a code of 128 or more, and moves the caret back
		/// one place for each dropped character; Math.Max keeps it from going below 0. For example,
		/// "ab,c" with the caret at 4 becomes "abc" with the caret at 3. Assigning Text raises
		/// TextChanged again, but that nested pass finds nothing left to remove.
		/// </summary>
		private void ValidateTextBox(TextBox textBox)
		{
			int position = textBox.SelectionStart;
			string text = textBox.Text;
			StringBuilder sb = new StringBuilder();
			foreach (char c in text)
			{
				if (c < 128 && c != ',')
				{
					sb.Append(c);
				}
				else
				{
					position--;
				}
			}
			textBox.Text = sb.ToString();
			textBox.SelectionStart = Math.Max(0, position);
		}
		
		#endregion

		#region Event handling

		private void OnNumericUpDownTextChanged(object sender, EventArgs e)
		{
			NumericUpDown numericUpDown = sender as NumericUpDown;
			if (numericUpDown != null)
			{
				long val;
				// Text that is not a number, or that overflows a long, is left as it is. For
				// example, "70000" becomes "65535" and "-5" becomes "0".
				if (Int64.TryParse(numericUpDown.Text, out val))
				{
					if (val < numericUpDown.Minimum)
					{
						numericUpDown.Text = numericUpDown.Minimum.ToString(CultureInfo.InvariantCulture);
					}
					else if (val > numericUpDown.Maximum)
					{
						numericUpDown.Text = numericUpDown.Maximum.ToString(CultureInfo.InvariantCulture);
					}
				}
			}
		}

		private void OnApnTextBoxTextChanged(object sender, EventArgs e)
		{
			ValidateTextBox((TextBox)sender);
		}

		private void OnUserNameTextBoxTextChanged(object sender, EventArgs e)
		{
			ValidateTextBox((TextBox)sender);
		}

		private void OnPasswordTextBoxTextChanged(object sender, EventArgs e)
		{
			ValidateTextBox((TextBox)sender);
		}

		private void OnDomainTextBoxTextChanged(object sender, EventArgs e)
		{
			ValidateTextBox((TextBox)sender);
		}

		private void OnAdvancedConfigurationButtonClick(object sender, System.EventArgs e)
		{
			ShowAdvanced.Invoke(this, EventArgs.Empty);
		}

		private void OnLoad(object sender, EventArgs e)
		{
			// The path is relative to the working directory. A file found there replaces the image
			// embedded by the designer. If loading fails, a warning is logged and the embedded
			// image stays.
			if (File.Exists(@"Resources\SimpleCfg.png"))
				try
				{
					Image image = Image.FromFile(@"Resources\SimpleCfg.png");
					trackPictureBox.Image = image;
				}
				catch (Exception ex)
				{
					if (Log.IsWarnEnabled)
						Log.WarnFormat("Unable to load image from {0}: {1}", @"Resources\SimpleCfg.png", ex);
				}
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer-created components, such as the ErrorProvider, only on an
			// explicit Dispose and not during finalization.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SimpleCfgControl));
			GprsErrorProvider = new ErrorProvider(components);
			domainTextBox = new TextBox();
			apnPasswordTextBox = new TextBox();
			apnPasswordCaptionLabel = new Label();
			apnUserNameTextBox = new TextBox();
			apnUserNameCaptionLabel = new Label();
			apnTextBox = new TextBox();
			apnCaptionLabel = new Label();
			domainCaptionLabel = new Label();
			targetServerPortCaptionLabel = new Label();
			targetServerPortNumericUpDown = new NumericUpDown();
			gprsParametersTableLayoutPanel = new TableLayoutPanel();
			advancedConfigurationButton = new Button();
			bottomInfoMessageLabel = new Label();
			trackPictureBox = new PictureBox();
			warningPictureBox = new PictureBox();
			tableLayoutPanel1 = new TableLayoutPanel();
			mainGroupBox.SuspendLayout();
			((ISupportInitialize)GprsErrorProvider).BeginInit();
			((ISupportInitialize)targetServerPortNumericUpDown).BeginInit();
			gprsParametersTableLayoutPanel.SuspendLayout();
			((ISupportInitialize)trackPictureBox).BeginInit();
			((ISupportInitialize)warningPictureBox).BeginInit();
			tableLayoutPanel1.SuspendLayout();
			SuspendLayout();
			// 
			// mainGroupBox
			// 
			mainGroupBox.Controls.Add(warningPictureBox);
			mainGroupBox.Controls.Add(bottomInfoMessageLabel);
			mainGroupBox.Controls.Add(advancedConfigurationButton);
			mainGroupBox.Controls.Add(tableLayoutPanel1);
			resources.ApplyResources(mainGroupBox, "mainGroupBox");
			// 
			// GprsErrorProvider
			// 
			GprsErrorProvider.ContainerControl = this;
			// 
			// domainTextBox
			// 
			resources.ApplyResources(domainTextBox, "domainTextBox");
			domainTextBox.Name = "domainTextBox";
			domainTextBox.TextChanged += new EventHandler(OnDomainTextBoxTextChanged);
			// 
			// apnPasswordTextBox
			// 
			resources.ApplyResources(apnPasswordTextBox, "apnPasswordTextBox");
			apnPasswordTextBox.Name = "apnPasswordTextBox";
			apnPasswordTextBox.TextChanged += new EventHandler(OnPasswordTextBoxTextChanged);
			// 
			// apnPasswordCaptionLabel
			// 
			resources.ApplyResources(apnPasswordCaptionLabel, "apnPasswordCaptionLabel");
			apnPasswordCaptionLabel.Name = "apnPasswordCaptionLabel";
			// 
			// apnUserNameTextBox
			// 
			resources.ApplyResources(apnUserNameTextBox, "apnUserNameTextBox");
			apnUserNameTextBox.Name = "apnUserNameTextBox";
			apnUserNameTextBox.TextChanged += new EventHandler(OnUserNameTextBoxTextChanged);
			// 
			// apnUserNameCaptionLabel
			// 
			resources.ApplyResources(apnUserNameCaptionLabel, "apnUserNameCaptionLabel");
			apnUserNameCaptionLabel.Name = "apnUserNameCaptionLabel";
			// 
			// apnTextBox
			// 
			resources.ApplyResources(apnTextBox, "apnTextBox");
			apnTextBox.Name = "apnTextBox";
			apnTextBox.TextChanged += new EventHandler(OnApnTextBoxTextChanged);
			// 
			// apnCaptionLabel
			// 
			resources.ApplyResources(apnCaptionLabel, "apnCaptionLabel");
			apnCaptionLabel.Name = "apnCaptionLabel";
			// 
			// domainCaptionLabel
			// 
			resources.ApplyResources(domainCaptionLabel, "domainCaptionLabel");
			domainCaptionLabel.Name = "domainCaptionLabel";
			// 
			// targetServerPortCaptionLabel
			// 
			resources.ApplyResources(targetServerPortCaptionLabel, "targetServerPortCaptionLabel");
			targetServerPortCaptionLabel.Name = "targetServerPortCaptionLabel";
			// 
			// targetServerPortNumericUpDown
			// 
			resources.ApplyResources(targetServerPortNumericUpDown, "targetServerPortNumericUpDown");
			targetServerPortNumericUpDown.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
			targetServerPortNumericUpDown.Name = "targetServerPortNumericUpDown";
			// 
			// gprsParametersTableLayoutPanel
			// 
			resources.ApplyResources(gprsParametersTableLayoutPanel, "gprsParametersTableLayoutPanel");
			gprsParametersTableLayoutPanel.Controls.Add(targetServerPortNumericUpDown, 1, 4);
			gprsParametersTableLayoutPanel.Controls.Add(targetServerPortCaptionLabel, 0, 4);
			gprsParametersTableLayoutPanel.Controls.Add(domainCaptionLabel, 0, 3);
			gprsParametersTableLayoutPanel.Controls.Add(apnCaptionLabel, 0, 0);
			gprsParametersTableLayoutPanel.Controls.Add(apnTextBox, 1, 0);
			gprsParametersTableLayoutPanel.Controls.Add(apnUserNameCaptionLabel, 0, 1);
			gprsParametersTableLayoutPanel.Controls.Add(apnUserNameTextBox, 1, 1);
			gprsParametersTableLayoutPanel.Controls.Add(apnPasswordCaptionLabel, 0, 2);
			gprsParametersTableLayoutPanel.Controls.Add(apnPasswordTextBox, 1, 2);
			gprsParametersTableLayoutPanel.Controls.Add(domainTextBox, 1, 3);
			gprsParametersTableLayoutPanel.Name = "gprsParametersTableLayoutPanel";
			// 
			// advancedConfigurationButton
			// 
			resources.ApplyResources(advancedConfigurationButton, "advancedConfigurationButton");
			advancedConfigurationButton.Name = "advancedConfigurationButton";
			advancedConfigurationButton.UseVisualStyleBackColor = true;
			advancedConfigurationButton.Click += new EventHandler(OnAdvancedConfigurationButtonClick);
			// 
			// bottomInfoMessageLabel
			// 
			resources.ApplyResources(bottomInfoMessageLabel, "bottomInfoMessageLabel");
			bottomInfoMessageLabel.Name = "bottomInfoMessageLabel";
			// 
			// trackPictureBox
			// 
			resources.ApplyResources(trackPictureBox, "trackPictureBox");
			trackPictureBox.Image = global::FM11YXConfigurator.Configuration.Properties.Resources.SimpleCfg;
			trackPictureBox.Name = "trackPictureBox";
			trackPictureBox.TabStop = false;
			// 
			// warningPictureBox
			// 
			resources.ApplyResources(warningPictureBox, "warningPictureBox");
			warningPictureBox.Image = global::FM11YXConfigurator.Configuration.Properties.Resources.Warning;
			warningPictureBox.Name = "warningPictureBox";
			warningPictureBox.TabStop = false;
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
			tableLayoutPanel1.Controls.Add(gprsParametersTableLayoutPanel, 1, 1);
			tableLayoutPanel1.Controls.Add(trackPictureBox, 1, 2);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// SimpleCfgControl
			// 
			resources.ApplyResources(this, "$this");
			Name = "SimpleCfgControl";
			Load += new EventHandler(OnLoad);
			mainGroupBox.ResumeLayout(false);
			((ISupportInitialize)GprsErrorProvider).EndInit();
			((ISupportInitialize)targetServerPortNumericUpDown).EndInit();
			gprsParametersTableLayoutPanel.ResumeLayout(false);
			gprsParametersTableLayoutPanel.PerformLayout();
			((ISupportInitialize)trackPictureBox).EndInit();
			((ISupportInitialize)warningPictureBox).EndInit();
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			ResumeLayout(false);
		}

		#endregion
	}
}
