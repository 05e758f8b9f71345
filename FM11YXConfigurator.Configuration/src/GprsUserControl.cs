/*
 * Edits the GPRS section of the profile through one BindingSource over _profile.GPRS. Two
 * drop-downs set activation on/off and TCP/UDP, and text boxes and a numeric box hold the
 * remaining parameters. Every binding pushes its value to the data on each property change. The
 * base class calls SetDataBindings to create the source and bind all seven controls, and
 * ClearDataBindings to remove those bindings. Text fields are filtered to ASCII without commas as
 * they change, the port is clamped to 0–65535, and the activation choice enables or disables the
 * protocol box and the parameter panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using FM11YXConfigurator.Configuration.Properties;

namespace FM11YXConfigurator.Configuration
{
    public class GprsUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// The activation combo shows Key and yields Value, so the bound Enable property receives
        /// the byte 0 or 1, which CheckEnable later unboxes as a byte.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] GPRSStatus = new[]
                                                               {
                                                                   new KeyValuePair<string, byte>(Resources.Disable, 0),
                                                                   new KeyValuePair<string, byte>(Resources.Enable, 1)
                                                               };

        /// <summary>
        /// Orientation is reversed from GPRSStatus: Key is the byte and Value is the text, which is
        /// why protocolComboBox uses DisplayMember "Value" and ValueMember "Key".
        /// </summary>
        private static readonly KeyValuePair<byte, string>[] Protocols = new[]
                                                               {
                                                                   new KeyValuePair<byte, string>(0, Resources.Protocol_TCP),
                                                                   new KeyValuePair<byte, string>(1, Resources.Protocol_UDP),
                                                               };

        /// <summary>
        /// Stays null until SetDataBindings runs, so EndEdit must check it before committing.
        /// </summary>
        private BindingSource _bindingSource;
        private IContainer components = null;

        public GprsUserControl()
        {
            InitializeComponent();

            gprsContextActivationComboBox.DisplayMember = "Key";
            gprsContextActivationComboBox.ValueMember = "Value";
            gprsContextActivationComboBox.DataSource = GPRSStatus;

            protocolComboBox.DisplayMember = "Value";
            protocolComboBox.ValueMember = "Key";
            protocolComboBox.DataSource = Protocols;

            // numericUpDown_TextChanged reads these bounds to clamp typed text, so changing them
            // changes the accepted port range.
            targetServerPortNumericUpDown.Minimum = 0;
            targetServerPortNumericUpDown.Maximum = 65535;
            // Wired here rather than in InitializeComponent. It reacts to raw typing before the
            // NumericUpDown validates its own value.
            targetServerPortNumericUpDown.TextChanged += new EventHandler(numericUpDown_TextChanged);
        }
        /// <summary>
        /// Ends edit.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();

            // Null when EndEdit is called before any profile has been bound.
            if (_bindingSource != null)
            {
                _bindingSource.EndEdit();
            }
        }

        /// <summary>
        /// Set control's databindings.
        /// </summary>
        protected override void SetDataBindings()
        {
            base.SetDataBindings();
            // An empty data member binds the GPRS object itself. Each binding below switches to
            // OnPropertyChanged so the object is updated on every change rather than on
            // validation.
            _bindingSource = new BindingSource(_profile.GPRS, string.Empty);

            // DataBindings[0] is the binding just added only while the control has no other
            // binding; ClearDataBindings empties each collection before the next call.
            gprsContextActivationComboBox.DataBindings.Add("SelectedValue", _bindingSource, "Enable");
            gprsContextActivationComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            apnTextBox.DataBindings.Add("Text", _bindingSource, "Apn");
            apnTextBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            apnUserNameTextBox.DataBindings.Add("Text", _bindingSource, "UserName");
            apnUserNameTextBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            apnPasswordTextBox.DataBindings.Add("Text", _bindingSource, "Password");
            apnPasswordTextBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            domainTextBox.DataBindings.Add("Text", _bindingSource, "TargetServerIp");
            domainTextBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            protocolComboBox.DataBindings.Add("SelectedValue", _bindingSource, "Protocol");
            protocolComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            // This overload sets the update mode directly. Binding to Text rather than Value lets
            // the clamped text reach TargetServerPort. The returned Binding is handed to the base
            // class's SetBindingHandlers.
            SetBindingHandlers(targetServerPortNumericUpDown.DataBindings.Add("Text", _bindingSource, "TargetServerPort", false, DataSourceUpdateMode.OnPropertyChanged));
        }

        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();

            // Must cover every control bound in SetDataBindings: WinForms throws ArgumentException
            // when a second binding targets the same property of a control.
            gprsContextActivationComboBox.DataBindings.Clear();
            protocolComboBox.DataBindings.Clear();
            apnTextBox.DataBindings.Clear();
            apnUserNameTextBox.DataBindings.Clear();
            apnPasswordTextBox.DataBindings.Clear();
            domainTextBox.DataBindings.Clear();
            targetServerPortNumericUpDown.DataBindings.Clear();
        }

        /// <summary>
        /// Enables or disables some user controls depending on some other state.
        /// </summary>
        private void CheckEnable()
        {
            // SelectedValue holds a boxed byte from GPRSStatus; any nonzero byte gives true.
            // Choosing Enable gives 1 and turns both controls on.
            var isEnabled = Convert.ToBoolean((byte)gprsContextActivationComboBox.SelectedValue);

            // Disabling the panel greys out APN, user name, password, server and port together,
            // but their bound values are kept.
            protocolComboBox.Enabled = isEnabled;
            gprsParametersTableLayoutPanel.Enabled = isEnabled;
        }
        /// <summary>
        /// Validates the text box.
        /// Allow only strings with ascii encodement.
        /// </summary>
        /// <param name="textBox">The text box.</param>
        private void ValidateTextBox(TextBox textBox)
        {
            // Saved because assigning Text moves the caret.
            int selectionStart = textBox.SelectionStart;

            var text = textBox.Text;
            var validText = new StringBuilder();
            foreach (var ch in text)
            {
                // Every removed character, wherever it sits, lowers the saved caret by one. For
                // example, "ab,c" with the caret at 4 becomes "abc" with the caret at 3.
                if (ch < 128 && ch != ',')
                {
                    validText.Append(ch);
                }
                else
                {
                    selectionStart--;
                }
            }
            // Assigning Text re-enters this method through TextChanged, but that pass finds
            // nothing to drop.
            textBox.Text = validText.ToString();
            // Keeps the caret from going negative when more characters are removed than stood
            // before it.
            textBox.SelectionStart = Math.Max(0, selectionStart);
        }

        private void gprsContextActivationComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also runs when code sets the selection, such as assigning the DataSource or loading
            // the Enable binding, so the enabled state follows the loaded profile.
            CheckEnable();
        }

        private void numericUpDown_TextChanged(object sender, EventArgs e)
        {
            var numericUpDown = sender as NumericUpDown;
            if (numericUpDown != null)
            {
                long val;
                // Text that does not parse is left alone. Only parsed values outside the bounds
                // are replaced: "70000" becomes "65535" and "-5" becomes "0". Setting Text raises
                // this handler again, and that pass is in range.
                if (long.TryParse(numericUpDown.Text, out val))
                {
                    if (val < numericUpDown.Minimum)
                    {
                        // Invariant culture renders the decimal bound as plain digits.
                        numericUpDown.Text = numericUpDown.Minimum.ToString(CultureInfo.InvariantCulture);
                        return;
                    }
                    if(val > numericUpDown.Maximum)
                    {
                        numericUpDown.Text = numericUpDown.Maximum.ToString(CultureInfo.InvariantCulture);
                        return;
                    }
                }
            }   
        }

        /// <summary>
        /// The four text handlers are identical; each is attached to its own box in
        /// InitializeComponent.
        /// </summary>
        private void apnTextBox_TextChanged(object sender, EventArgs e)
        {
            ValidateTextBox((TextBox)sender);
        }

        private void userNameTextBox_TextChanged(object sender, EventArgs e)
        {
            ValidateTextBox((TextBox)sender);
        }

        private void passwordTextBox_TextChanged(object sender, EventArgs e)
        {
            ValidateTextBox((TextBox)sender);
        }

        private void domainTextBox_TextChanged(object sender, EventArgs e)
        {
            ValidateTextBox((TextBox)sender);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the GprsErrorProvider created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GprsUserControl));
            this.gprsParametersTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.targetServerPortNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.targetServerPortCaptionLabel = new System.Windows.Forms.Label();
            this.domainCaptionLabel = new System.Windows.Forms.Label();
            this.apnCaptionLabel = new System.Windows.Forms.Label();
            this.apnTextBox = new System.Windows.Forms.TextBox();
            this.apnUserNameCaptionLabel = new System.Windows.Forms.Label();
            this.apnUserNameTextBox = new System.Windows.Forms.TextBox();
            this.apnPasswordCaptionLabel = new System.Windows.Forms.Label();
            this.apnPasswordTextBox = new System.Windows.Forms.TextBox();
            this.domainTextBox = new System.Windows.Forms.TextBox();
            this.gprsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.protocolCaptionLabel = new System.Windows.Forms.Label();
            this.gprsContextActivationCaptionLabel = new System.Windows.Forms.Label();
            this.gprsContextActivationComboBox = new System.Windows.Forms.ComboBox();
            this.protocolComboBox = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.GprsErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.mainGroupBox.SuspendLayout();
            this.gprsParametersTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.targetServerPortNumericUpDown)).BeginInit();
            this.gprsTableLayoutPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GprsErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
            // 
            // gprsParametersTableLayoutPanel
            // 
            resources.ApplyResources(this.gprsParametersTableLayoutPanel, "gprsParametersTableLayoutPanel");
            this.gprsParametersTableLayoutPanel.Controls.Add(this.targetServerPortNumericUpDown, 1, 4);
            this.gprsParametersTableLayoutPanel.Controls.Add(this.targetServerPortCaptionLabel, 0, 4);
            this.gprsParametersTableLayoutPanel.Controls.Add(this.domainCaptionLabel, 0, 3);
            this.gprsParametersTableLayoutPanel.Controls.Add(this.apnCaptionLabel, 0, 0);
            this.gprsParametersTableLayoutPanel.Controls.Add(this.apnTextBox, 1, 0);
            this.gprsParametersTableLayoutPanel.Controls.Add(this.apnUserNameCaptionLabel, 0, 1);
            this.gprsParametersTableLayoutPanel.Controls.Add(this.apnUserNameTextBox, 1, 1);
            this.gprsParametersTableLayoutPanel.Controls.Add(this.apnPasswordCaptionLabel, 0, 2);
            this.gprsParametersTableLayoutPanel.Controls.Add(this.apnPasswordTextBox, 1, 2);
            this.gprsParametersTableLayoutPanel.Controls.Add(this.domainTextBox, 1, 3);
            this.gprsParametersTableLayoutPanel.Name = "gprsParametersTableLayoutPanel";
            // 
            // targetServerPortNumericUpDown
            // 
            resources.ApplyResources(this.targetServerPortNumericUpDown, "targetServerPortNumericUpDown");
            this.targetServerPortNumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.targetServerPortNumericUpDown.Name = "targetServerPortNumericUpDown";
            // 
            // targetServerPortCaptionLabel
            // 
            resources.ApplyResources(this.targetServerPortCaptionLabel, "targetServerPortCaptionLabel");
            this.targetServerPortCaptionLabel.Name = "targetServerPortCaptionLabel";
            // 
            // domainCaptionLabel
            // 
            resources.ApplyResources(this.domainCaptionLabel, "domainCaptionLabel");
            this.domainCaptionLabel.Name = "domainCaptionLabel";
            // 
            // apnCaptionLabel
            // 
            resources.ApplyResources(this.apnCaptionLabel, "apnCaptionLabel");
            this.apnCaptionLabel.Name = "apnCaptionLabel";
            // 
            // apnTextBox
            // 
            resources.ApplyResources(this.apnTextBox, "apnTextBox");
            this.apnTextBox.Name = "apnTextBox";
            this.apnTextBox.TextChanged += new System.EventHandler(this.apnTextBox_TextChanged);
            // 
            // apnUserNameCaptionLabel
            // 
            resources.ApplyResources(this.apnUserNameCaptionLabel, "apnUserNameCaptionLabel");
            this.apnUserNameCaptionLabel.Name = "apnUserNameCaptionLabel";
            // 
            // apnUserNameTextBox
            // 
            resources.ApplyResources(this.apnUserNameTextBox, "apnUserNameTextBox");
            this.apnUserNameTextBox.Name = "apnUserNameTextBox";
            this.apnUserNameTextBox.TextChanged += new System.EventHandler(this.userNameTextBox_TextChanged);
            // 
            // apnPasswordCaptionLabel
            // 
            resources.ApplyResources(this.apnPasswordCaptionLabel, "apnPasswordCaptionLabel");
            this.apnPasswordCaptionLabel.Name = "apnPasswordCaptionLabel";
            // 
            // apnPasswordTextBox
            // 
            resources.ApplyResources(this.apnPasswordTextBox, "apnPasswordTextBox");
            this.apnPasswordTextBox.Name = "apnPasswordTextBox";
            this.apnPasswordTextBox.TextChanged += new System.EventHandler(this.passwordTextBox_TextChanged);
            // 
            // domainTextBox
            // 
            resources.ApplyResources(this.domainTextBox, "domainTextBox");
            this.domainTextBox.Name = "domainTextBox";
            this.domainTextBox.TextChanged += new System.EventHandler(this.domainTextBox_TextChanged);
            // 
            // gprsTableLayoutPanel
            // 
            resources.ApplyResources(this.gprsTableLayoutPanel, "gprsTableLayoutPanel");
            this.gprsTableLayoutPanel.Controls.Add(this.protocolCaptionLabel, 0, 1);
            this.gprsTableLayoutPanel.Controls.Add(this.gprsContextActivationCaptionLabel, 0, 0);
            this.gprsTableLayoutPanel.Controls.Add(this.gprsContextActivationComboBox, 1, 0);
            this.gprsTableLayoutPanel.Controls.Add(this.protocolComboBox, 1, 1);
            this.gprsTableLayoutPanel.Name = "gprsTableLayoutPanel";
            // 
            // protocolCaptionLabel
            // 
            resources.ApplyResources(this.protocolCaptionLabel, "protocolCaptionLabel");
            this.protocolCaptionLabel.Name = "protocolCaptionLabel";
            // 
            // gprsContextActivationCaptionLabel
            // 
            resources.ApplyResources(this.gprsContextActivationCaptionLabel, "gprsContextActivationCaptionLabel");
            this.gprsContextActivationCaptionLabel.Name = "gprsContextActivationCaptionLabel";
            // 
            // gprsContextActivationComboBox
            // 
            resources.ApplyResources(this.gprsContextActivationComboBox, "gprsContextActivationComboBox");
            this.gprsContextActivationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gprsContextActivationComboBox.FormattingEnabled = true;
            this.gprsContextActivationComboBox.Name = "gprsContextActivationComboBox";
            this.gprsContextActivationComboBox.SelectedIndexChanged += new System.EventHandler(this.gprsContextActivationComboBox_SelectedIndexChanged);
            // 
            // protocolComboBox
            // 
            resources.ApplyResources(this.protocolComboBox, "protocolComboBox");
            this.protocolComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.protocolComboBox.FormattingEnabled = true;
            this.protocolComboBox.Name = "protocolComboBox";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.gprsParametersTableLayoutPanel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.gprsTableLayoutPanel, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // GprsErrorProvider
            // 
            this.GprsErrorProvider.ContainerControl = this;
            // 
            // GprsUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "GprsUserControl";
            this.mainGroupBox.ResumeLayout(false);
            this.gprsParametersTableLayoutPanel.ResumeLayout(false);
            this.gprsParametersTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.targetServerPortNumericUpDown)).EndInit();
            this.gprsTableLayoutPanel.ResumeLayout(false);
            this.gprsTableLayoutPanel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GprsErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Holds the APN, user name, password, server and port rows; CheckEnable toggles the whole
        /// panel at once.
        /// </summary>
        private TableLayoutPanel gprsParametersTableLayoutPanel;
        private Label apnCaptionLabel;
        private TextBox apnTextBox;
        private Label apnUserNameCaptionLabel;
        private TextBox apnUserNameTextBox;
        private Label apnPasswordCaptionLabel;
        private TextBox apnPasswordTextBox;
        private Label domainCaptionLabel;
        private Label targetServerPortCaptionLabel;
        private NumericUpDown targetServerPortNumericUpDown;
        private TableLayoutPanel gprsTableLayoutPanel;
        private Label protocolCaptionLabel;
        private Label gprsContextActivationCaptionLabel;
        /// <summary>
        /// A drop-down list whose selection drives CheckEnable through SelectedIndexChanged.
        /// </summary>
        private ComboBox gprsContextActivationComboBox;
        private ComboBox protocolComboBox;
        private TableLayoutPanel tableLayoutPanel1;
        private ErrorProvider GprsErrorProvider;
        private TextBox domainTextBox;
    }
}
