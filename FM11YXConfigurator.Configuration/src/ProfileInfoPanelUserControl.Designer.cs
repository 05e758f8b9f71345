namespace FM11YXConfigurator.Configuration
{
    partial class ProfileInfoPanelUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfileInfoPanelUserControl));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.imeiCaptionToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.imeiToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.versionCaptionToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.versionToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.sourceCaptionToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.sourceToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.hardwareCaptionToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.hardwareToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.imeiCaptionToolStripLabel,
            this.imeiToolStripTextBox,
            this.toolStripSeparator7,
            this.versionCaptionToolStripLabel,
            this.versionToolStripTextBox,
            this.toolStripSeparator8,
            this.sourceCaptionToolStripLabel,
            this.sourceToolStripTextBox,
            this.toolStripSeparator1,
            this.hardwareCaptionToolStripLabel,
            this.hardwareToolStripTextBox});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // imeiCaptionToolStripLabel
            // 
            this.imeiCaptionToolStripLabel.Name = "imeiCaptionToolStripLabel";
            resources.ApplyResources(this.imeiCaptionToolStripLabel, "imeiCaptionToolStripLabel");
            // 
            // imeiToolStripTextBox
            // 
            this.imeiToolStripTextBox.Name = "imeiToolStripTextBox";
            this.imeiToolStripTextBox.ReadOnly = true;
            resources.ApplyResources(this.imeiToolStripTextBox, "imeiToolStripTextBox");
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // versionCaptionToolStripLabel
            // 
            this.versionCaptionToolStripLabel.Name = "versionCaptionToolStripLabel";
            resources.ApplyResources(this.versionCaptionToolStripLabel, "versionCaptionToolStripLabel");
            // 
            // versionToolStripTextBox
            // 
            this.versionToolStripTextBox.Name = "versionToolStripTextBox";
            this.versionToolStripTextBox.ReadOnly = true;
            resources.ApplyResources(this.versionToolStripTextBox, "versionToolStripTextBox");
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // sourceCaptionToolStripLabel
            // 
            this.sourceCaptionToolStripLabel.Name = "sourceCaptionToolStripLabel";
            resources.ApplyResources(this.sourceCaptionToolStripLabel, "sourceCaptionToolStripLabel");
            // 
            // sourceToolStripTextBox
            // 
            this.sourceToolStripTextBox.Name = "sourceToolStripTextBox";
            this.sourceToolStripTextBox.ReadOnly = true;
            resources.ApplyResources(this.sourceToolStripTextBox, "sourceToolStripTextBox");
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // hardwareCaptionToolStripLabel
            // 
            this.hardwareCaptionToolStripLabel.Name = "hardwareCaptionToolStripLabel";
            resources.ApplyResources(this.hardwareCaptionToolStripLabel, "hardwareCaptionToolStripLabel");
            // 
            // hardwareToolStripTextBox
            // 
            this.hardwareToolStripTextBox.Name = "hardwareToolStripTextBox";
            this.hardwareToolStripTextBox.ReadOnly = true;
            resources.ApplyResources(this.hardwareToolStripTextBox, "hardwareToolStripTextBox");
            // 
            // ProfileInfoPanelUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip1);
            this.Name = "ProfileInfoPanelUserControl";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripLabel imeiCaptionToolStripLabel;
        private System.Windows.Forms.ToolStripTextBox imeiToolStripTextBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripLabel versionCaptionToolStripLabel;
        private System.Windows.Forms.ToolStripTextBox versionToolStripTextBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripLabel sourceCaptionToolStripLabel;
        private System.Windows.Forms.ToolStripTextBox sourceToolStripTextBox;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel hardwareCaptionToolStripLabel;
        private System.Windows.Forms.ToolStripTextBox hardwareToolStripTextBox;

    }
}
