namespace FM11YXConfigurator.Configuration
{
    partial class IOUserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IOUserControl));
            this.paramsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lowLevelNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.priorityCaptionLabel = new System.Windows.Forms.Label();
            this.priorityComboBox = new System.Windows.Forms.ComboBox();
            this.highLevelCaptionLabel = new System.Windows.Forms.Label();
            this.highLevelNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.lowLevelCaptionLabel = new System.Windows.Forms.Label();
            this.generateEventCaptionLabel = new System.Windows.Forms.Label();
            this.generateEventComboBox = new System.Windows.Forms.ComboBox();
            this.averagingConstantCaptionLabel = new System.Windows.Forms.Label();
            this.averagingConstantNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.propertyInputEnableComboBox = new System.Windows.Forms.ComboBox();
            this.propertyInputCaptionLabel = new System.Windows.Forms.Label();
            this.propertyInputComboBox = new System.Windows.Forms.ComboBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.levelErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.operandErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.avBytesTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.bytesAvailableTextBox = new System.Windows.Forms.TextBox();
            this.bytesAvailableCaptionLabel = new System.Windows.Forms.Label();
            this.smsEventUserControl1 = new FM11YXConfigurator.Configuration.ControlsEx.SmsEventUserControl();
            this.smsEventsNumbersGroupBox = new System.Windows.Forms.GroupBox();
            this.smsEventsNumbersButton = new System.Windows.Forms.Button();
            this.smsEventsNumbersCaptionLabel = new System.Windows.Forms.Label();
            this.mainGroupBox.SuspendLayout();
            this.paramsTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lowLevelNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.highLevelNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.averagingConstantNumericUpDown)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.levelErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.operandErrorProvider)).BeginInit();
            this.avBytesTableLayoutPanel.SuspendLayout();
            this.smsEventsNumbersGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
            this.mainGroupBox.Controls.Add(this.smsEventsNumbersGroupBox);
            this.mainGroupBox.Controls.Add(this.smsEventUserControl1);
            this.mainGroupBox.Controls.Add(this.avBytesTableLayoutPanel);
            this.mainGroupBox.Controls.Add(this.tableLayoutPanel2);
            this.mainGroupBox.Controls.Add(this.paramsTableLayoutPanel);
            // 
            // paramsTableLayoutPanel
            // 
            resources.ApplyResources(this.paramsTableLayoutPanel, "paramsTableLayoutPanel");
            this.paramsTableLayoutPanel.Controls.Add(this.lowLevelNumericUpDown, 1, 2);
            this.paramsTableLayoutPanel.Controls.Add(this.priorityCaptionLabel, 0, 0);
            this.paramsTableLayoutPanel.Controls.Add(this.priorityComboBox, 1, 0);
            this.paramsTableLayoutPanel.Controls.Add(this.highLevelCaptionLabel, 0, 1);
            this.paramsTableLayoutPanel.Controls.Add(this.highLevelNumericUpDown, 1, 1);
            this.paramsTableLayoutPanel.Controls.Add(this.lowLevelCaptionLabel, 0, 2);
            this.paramsTableLayoutPanel.Controls.Add(this.generateEventCaptionLabel, 0, 3);
            this.paramsTableLayoutPanel.Controls.Add(this.generateEventComboBox, 1, 3);
            this.paramsTableLayoutPanel.Controls.Add(this.averagingConstantCaptionLabel, 0, 4);
            this.paramsTableLayoutPanel.Controls.Add(this.averagingConstantNumericUpDown, 1, 4);
            this.paramsTableLayoutPanel.Name = "paramsTableLayoutPanel";
            // 
            // lowLevelNumericUpDown
            // 
            resources.ApplyResources(this.lowLevelNumericUpDown, "lowLevelNumericUpDown");
            this.lowLevelNumericUpDown.Name = "lowLevelNumericUpDown";
            // 
            // priorityCaptionLabel
            // 
            resources.ApplyResources(this.priorityCaptionLabel, "priorityCaptionLabel");
            this.priorityCaptionLabel.Name = "priorityCaptionLabel";
            // 
            // priorityComboBox
            // 
            resources.ApplyResources(this.priorityComboBox, "priorityComboBox");
            this.priorityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.priorityComboBox.FormattingEnabled = true;
            this.priorityComboBox.Name = "priorityComboBox";
            this.priorityComboBox.SelectedValueChanged += new System.EventHandler(this.priorityComboBox_SelectedValueChanged);
            // 
            // highLevelCaptionLabel
            // 
            resources.ApplyResources(this.highLevelCaptionLabel, "highLevelCaptionLabel");
            this.highLevelCaptionLabel.Name = "highLevelCaptionLabel";
            // 
            // highLevelNumericUpDown
            // 
            resources.ApplyResources(this.highLevelNumericUpDown, "highLevelNumericUpDown");
            this.highLevelNumericUpDown.Name = "highLevelNumericUpDown";
            // 
            // lowLevelCaptionLabel
            // 
            resources.ApplyResources(this.lowLevelCaptionLabel, "lowLevelCaptionLabel");
            this.lowLevelCaptionLabel.Name = "lowLevelCaptionLabel";
            // 
            // generateEventCaptionLabel
            // 
            resources.ApplyResources(this.generateEventCaptionLabel, "generateEventCaptionLabel");
            this.generateEventCaptionLabel.Name = "generateEventCaptionLabel";
            // 
            // generateEventComboBox
            // 
            resources.ApplyResources(this.generateEventComboBox, "generateEventComboBox");
            this.generateEventComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.generateEventComboBox.FormattingEnabled = true;
            this.generateEventComboBox.Name = "generateEventComboBox";
            this.generateEventComboBox.SelectedValueChanged += new System.EventHandler(this.opComboBox_SelectedValueChanged);
            // 
            // averagingConstantCaptionLabel
            // 
            resources.ApplyResources(this.averagingConstantCaptionLabel, "averagingConstantCaptionLabel");
            this.averagingConstantCaptionLabel.Name = "averagingConstantCaptionLabel";
            // 
            // averagingConstantNumericUpDown
            // 
            resources.ApplyResources(this.averagingConstantNumericUpDown, "averagingConstantNumericUpDown");
            this.averagingConstantNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.averagingConstantNumericUpDown.Name = "averagingConstantNumericUpDown";
            this.averagingConstantNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.propertyInputEnableComboBox, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.propertyInputCaptionLabel, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.propertyInputComboBox, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // propertyInputEnableComboBox
            // 
            this.propertyInputEnableComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.propertyInputEnableComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.propertyInputEnableComboBox, "propertyInputEnableComboBox");
            this.propertyInputEnableComboBox.Name = "propertyInputEnableComboBox";
            this.propertyInputEnableComboBox.SelectedIndexChanged += new System.EventHandler(this.enableComboBox_SelectedIndexChanged);
            // 
            // propertyInputCaptionLabel
            // 
            resources.ApplyResources(this.propertyInputCaptionLabel, "propertyInputCaptionLabel");
            this.propertyInputCaptionLabel.Name = "propertyInputCaptionLabel";
            // 
            // propertyInputComboBox
            // 
            resources.ApplyResources(this.propertyInputComboBox, "propertyInputComboBox");
            this.propertyInputComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.propertyInputComboBox.FormattingEnabled = true;
            this.propertyInputComboBox.Name = "propertyInputComboBox";
            this.propertyInputComboBox.SelectedIndexChanged += new System.EventHandler(this.ioPropertyComboBox_SelectedIndexChanged);
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 100;
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 20;
            // 
            // levelErrorProvider
            // 
            this.levelErrorProvider.ContainerControl = this;
            // 
            // operandErrorProvider
            // 
            this.operandErrorProvider.ContainerControl = this;
            // 
            // avBytesTableLayoutPanel
            // 
            resources.ApplyResources(this.avBytesTableLayoutPanel, "avBytesTableLayoutPanel");
            this.avBytesTableLayoutPanel.Controls.Add(this.bytesAvailableTextBox, 1, 0);
            this.avBytesTableLayoutPanel.Controls.Add(this.bytesAvailableCaptionLabel, 0, 0);
            this.avBytesTableLayoutPanel.Name = "avBytesTableLayoutPanel";
            // 
            // bytesAvailableTextBox
            // 
            resources.ApplyResources(this.bytesAvailableTextBox, "bytesAvailableTextBox");
            this.bytesAvailableTextBox.Name = "bytesAvailableTextBox";
            this.bytesAvailableTextBox.ReadOnly = true;
            // 
            // bytesAvailableCaptionLabel
            // 
            resources.ApplyResources(this.bytesAvailableCaptionLabel, "bytesAvailableCaptionLabel");
            this.bytesAvailableCaptionLabel.Name = "bytesAvailableCaptionLabel";
            // 
            // smsEventUserControl1
            // 
            resources.ApplyResources(this.smsEventUserControl1, "smsEventUserControl1");
            this.smsEventUserControl1.Name = "smsEventUserControl1";
            this.smsEventUserControl1.Profile = null;
            // 
            // smsEventsNumbersGroupBox
            // 
            this.smsEventsNumbersGroupBox.Controls.Add(this.smsEventsNumbersButton);
            this.smsEventsNumbersGroupBox.Controls.Add(this.smsEventsNumbersCaptionLabel);
            resources.ApplyResources(this.smsEventsNumbersGroupBox, "smsEventsNumbersGroupBox");
            this.smsEventsNumbersGroupBox.Name = "smsEventsNumbersGroupBox";
            this.smsEventsNumbersGroupBox.TabStop = false;
            // 
            // smsEventsNumbersButton
            // 
            resources.ApplyResources(this.smsEventsNumbersButton, "smsEventsNumbersButton");
            this.smsEventsNumbersButton.Name = "smsEventsNumbersButton";
            this.smsEventsNumbersButton.UseVisualStyleBackColor = true;
            this.smsEventsNumbersButton.Click += new System.EventHandler(this.button1_Click);
            // 
            // smsEventsNumbersCaptionLabel
            // 
            resources.ApplyResources(this.smsEventsNumbersCaptionLabel, "smsEventsNumbersCaptionLabel");
            this.smsEventsNumbersCaptionLabel.Name = "smsEventsNumbersCaptionLabel";
            // 
            // IOUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "IOUserControl";
            this.Load += new System.EventHandler(this.IOUserControl_Load);
            this.VisibleChanged += new System.EventHandler(this.IOUserControl_VisibleChanged);
            this.mainGroupBox.ResumeLayout(false);
            this.paramsTableLayoutPanel.ResumeLayout(false);
            this.paramsTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lowLevelNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.highLevelNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.averagingConstantNumericUpDown)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.levelErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.operandErrorProvider)).EndInit();
            this.avBytesTableLayoutPanel.ResumeLayout(false);
            this.avBytesTableLayoutPanel.PerformLayout();
            this.smsEventsNumbersGroupBox.ResumeLayout(false);
            this.smsEventsNumbersGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel paramsTableLayoutPanel;
        private System.Windows.Forms.Label priorityCaptionLabel;
        private System.Windows.Forms.ComboBox priorityComboBox;
        private System.Windows.Forms.Label highLevelCaptionLabel;
        private System.Windows.Forms.NumericUpDown highLevelNumericUpDown;
        private System.Windows.Forms.Label lowLevelCaptionLabel;
        private System.Windows.Forms.NumericUpDown lowLevelNumericUpDown;
        private System.Windows.Forms.Label generateEventCaptionLabel;
        private System.Windows.Forms.ComboBox generateEventComboBox;
        private System.Windows.Forms.Label averagingConstantCaptionLabel;
        private System.Windows.Forms.NumericUpDown averagingConstantNumericUpDown;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label propertyInputCaptionLabel;
        private System.Windows.Forms.ComboBox propertyInputComboBox;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ErrorProvider levelErrorProvider;
        private System.Windows.Forms.ErrorProvider operandErrorProvider;
        private System.Windows.Forms.ComboBox propertyInputEnableComboBox;
        private System.Windows.Forms.TableLayoutPanel avBytesTableLayoutPanel;
        private System.Windows.Forms.TextBox bytesAvailableTextBox;
        private System.Windows.Forms.Label bytesAvailableCaptionLabel;
        private FM11YXConfigurator.Configuration.ControlsEx.SmsEventUserControl smsEventUserControl1;
        private System.Windows.Forms.GroupBox smsEventsNumbersGroupBox;
        private System.Windows.Forms.Button smsEventsNumbersButton;
        private System.Windows.Forms.Label smsEventsNumbersCaptionLabel;
    }
}
