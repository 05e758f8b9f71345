/*
 * Shows the given text in a text box on a form laid out from its resources.
 */
namespace FM11YXConfigurator
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public class DataValidationForm : Form
    {
        public DataValidationForm(string data)
        {
            InitializeComponent();
            // This must follow InitializeComponent, because dataTextBox does not exist until that
            // runs.
            dataTextBox.Text = data;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(DataValidationForm));
            dataTextBox = new System.Windows.Forms.TextBox();
            SuspendLayout();
            // 
            // dataTextBox
            // 
            resources.ApplyResources(dataTextBox, "dataTextBox");
            dataTextBox.Name = "dataTextBox";
            // 
            // DataValidationForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(dataTextBox);
            Name = "DataValidationForm";
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        private IContainer components;
        private TextBox dataTextBox;
    }
}
