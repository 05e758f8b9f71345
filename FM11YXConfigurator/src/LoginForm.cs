/*
 * Collects a login keyword in a topmost fixed dialog. The OK button and the Enter key both go
 * through Accept, which uses ValidateLogin to decide whether the dialog may close with OK. The
 * Cancel button and the Escape key, via CancelButton, close it with Cancel. The caller sets
 * LoginAttempsLeft before showing the dialog.
 */
namespace FM11YXConfigurator
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Windows.Forms;
    using Property = FM11YXConfigurator.Properties.Resources;

    /// <summary>
    /// Dialog that asks for a non-empty keyword and shows how many login attempts are left; the
    /// caller reads Keyword after DialogResult is OK.
    /// </summary>
    public class LoginForm : Form
    {
        public LoginForm()
        {
            InitializeComponent();
        }

        private bool ValidateLogin()
        {
            // Clears any earlier error mark first, so a corrected entry does not still show the
            // old error.
            loginErrorProvider.Clear();
            // Only an empty keyword is rejected; whitespace-only text is accepted.
            if (keywordTextBox.Text.Length == 0)
            {
                // The error icon and resource message appear beside the keyword box, and returning
                // false keeps the dialog open.
                loginErrorProvider.SetError(keywordTextBox, Property.EnterKeyword);
                return false;
            }
            return true;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // The Cancel button also sets this result through its own DialogResult, so Escape and
            // a click both end with Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            Accept();
        }

        private void Accept()
        {
            // The dialog stays open on an empty keyword, so DialogResult is OK only when Keyword
            // is non-empty.
            if (ValidateLogin())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Returns the text exactly as typed, without trimming.
        /// </summary>
        public string Keyword { get { return keywordTextBox.Text; } }

        /// <summary>
        /// Write-only; the byte value is formatted with the invariant culture, so it displays in
        /// the range 0 to 255.
        /// </summary>
        public byte LoginAttempsLeft { set { loginAttemptsLeftToolStripStatusLabel.Text = value.ToString(CultureInfo.InvariantCulture); } }

        private void keywordTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the keyword box goes through the same validation as the OK button, because
            // the form sets no AcceptButton.
            if (e.KeyCode == Keys.Return)
            {
                Accept();
            }
        }

        /// <summary>
        /// components owns the ErrorProvider created in InitializeComponent, so disposing it also
        /// releases that provider.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Texts, sizes and positions come from the form's resources through ApplyResources.
        /// okButton has no DialogResult, so it closes the form only when Accept succeeds.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(LoginForm));
            loginAttemptsLeftStatusStrip = new System.Windows.Forms.StatusStrip();
            loginAttemptsLeftCaptionToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            loginAttemptsLeftToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            keywordTextBox = new System.Windows.Forms.TextBox();
            keywordCaptionLabel = new System.Windows.Forms.Label();
            cancelButton = new System.Windows.Forms.Button();
            okButton = new System.Windows.Forms.Button();
            loginErrorProvider = new System.Windows.Forms.ErrorProvider(components);
            loginAttemptsLeftStatusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(loginErrorProvider)).BeginInit();
            SuspendLayout();
            // 
            // loginAttemptsLeftStatusStrip
            // 
            loginAttemptsLeftStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            loginAttemptsLeftCaptionToolStripStatusLabel,
            loginAttemptsLeftToolStripStatusLabel});
            resources.ApplyResources(loginAttemptsLeftStatusStrip, "loginAttemptsLeftStatusStrip");
            loginAttemptsLeftStatusStrip.Name = "loginAttemptsLeftStatusStrip";
            loginAttemptsLeftStatusStrip.SizingGrip = false;
            // 
            // loginAttemptsLeftCaptionToolStripStatusLabel
            // 
            loginAttemptsLeftCaptionToolStripStatusLabel.Name = "loginAttemptsLeftCaptionToolStripStatusLabel";
            resources.ApplyResources(loginAttemptsLeftCaptionToolStripStatusLabel, "loginAttemptsLeftCaptionToolStripStatusLabel");
            // 
            // loginAttemptsLeftToolStripStatusLabel
            // 
            loginAttemptsLeftToolStripStatusLabel.Name = "loginAttemptsLeftToolStripStatusLabel";
            resources.ApplyResources(loginAttemptsLeftToolStripStatusLabel, "loginAttemptsLeftToolStripStatusLabel");
            // 
            // keywordTextBox
            // 
            resources.ApplyResources(keywordTextBox, "keywordTextBox");
            keywordTextBox.Name = "keywordTextBox";
            keywordTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(keywordTextBox_KeyDown);
            // 
            // keywordCaptionLabel
            // 
            resources.ApplyResources(keywordCaptionLabel, "keywordCaptionLabel");
            keywordCaptionLabel.Name = "keywordCaptionLabel";
            // 
            // cancelButton
            // 
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(cancelButton, "cancelButton");
            cancelButton.Name = "cancelButton";
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += new System.EventHandler(cancelButton_Click);
            // 
            // okButton
            // 
            resources.ApplyResources(okButton, "okButton");
            okButton.Name = "okButton";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new System.EventHandler(OkButton_Click);
            // 
            // loginErrorProvider
            // 
            loginErrorProvider.ContainerControl = this;
            // 
            // LoginForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = cancelButton;
            Controls.Add(cancelButton);
            Controls.Add(okButton);
            Controls.Add(keywordCaptionLabel);
            Controls.Add(keywordTextBox);
            Controls.Add(loginAttemptsLeftStatusStrip);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "LoginForm";
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            TopMost = true;
            loginAttemptsLeftStatusStrip.ResumeLayout(false);
            loginAttemptsLeftStatusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(loginErrorProvider)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private IContainer components;
        private StatusStrip loginAttemptsLeftStatusStrip;
        private ToolStripStatusLabel loginAttemptsLeftCaptionToolStripStatusLabel;
        private TextBox keywordTextBox;
        private Label keywordCaptionLabel;
        private Button cancelButton;
        private Button okButton;
        private ToolStripStatusLabel loginAttemptsLeftToolStripStatusLabel;
        private ErrorProvider loginErrorProvider;
    }
}
