namespace FM11YXConfigurator.Configuration.ControlsEx
{
    partial class WeekTimeForm
    {
        private System.ComponentModel.IContainer components;
        private WeekTimeUserControl mainWeekTimeUserControl;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button cancelButton;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeekTimeForm));
            this.saveButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.mainWeekTimeUserControl = new FM11YXConfigurator.Configuration.ControlsEx.WeekTimeUserControl();
            this.SuspendLayout();
            // 
            // saveButton
            // 
            resources.ApplyResources(this.saveButton, "saveButton");
            this.saveButton.Name = "saveButton";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // mainWeekTimeUserControl
            // 
            resources.ApplyResources(this.mainWeekTimeUserControl, "mainWeekTimeUserControl");
            this.mainWeekTimeUserControl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mainWeekTimeUserControl.Name = "mainWeekTimeUserControl";
            this.mainWeekTimeUserControl.WeekTime = null;
            // 
            // WeekTimeForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.mainWeekTimeUserControl);
            this.Name = "WeekTimeForm";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
