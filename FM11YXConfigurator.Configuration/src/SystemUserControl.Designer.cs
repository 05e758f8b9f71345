namespace FM11YXConfigurator.Configuration
{
    partial class SystemUserControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemUserControl));
            this.sleepModeCaptionLabel = new System.Windows.Forms.Label();
            this.deepSleepTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.sleepModeComboBox = new System.Windows.Forms.ComboBox();
            this.sleepSettingsCaptionLabel = new System.Windows.Forms.Label();
            this.analogInputSettingsCaptionLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.analogInputValueRangeComboBox = new System.Windows.Forms.ComboBox();
            this.analogInputValueRangeCaptionLabel = new System.Windows.Forms.Label();
            this.objectMotionDetectionSettingsCaptionLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.stopDetectionSourceComboBox = new System.Windows.Forms.ComboBox();
            this.stopDetectionSourceCaptionLabel = new System.Windows.Forms.Label();
            this.staticNavigationSettingsCaptionLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.staticNavigationModeComboBox = new System.Windows.Forms.ComboBox();
            this.staticNavigationModeCaptionLabel = new System.Windows.Forms.Label();
            this.stringSettingCaptionLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.stringCaptionLabel = new System.Windows.Forms.Label();
            this.stringLabel = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.sleepTimeoutNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sleepTimeoutCaptionLabel = new System.Windows.Forms.Label();
            this.minCaptionLabel = new System.Windows.Forms.Label();
            this.recordsSettingsCaptionLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.savingSendingComboBox = new System.Windows.Forms.ComboBox();
            this.savingSendingCaptionLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.gnssComboBox = new System.Windows.Forms.ComboBox();
            this.gnssCaptionLabel = new System.Windows.Forms.Label();
            this.gnssSettingsCaptionLabel = new System.Windows.Forms.Label();
            this.ignitionSettingsCaptionLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.ignitionSourceComboBox = new System.Windows.Forms.ComboBox();
            this.ignitionSourceCaptionLabel = new System.Windows.Forms.Label();
            this.highlowVoltageTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mvCaptionLabel2 = new System.Windows.Forms.Label();
            this.highVoltageLevelNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.lowVoltageLevelCaptionLabel = new System.Windows.Forms.Label();
            this.highVoltageLevelCaptionLabel = new System.Windows.Forms.Label();
            this.lowVoltageLevelNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mvCaptionLabel1 = new System.Windows.Forms.Label();
            this.mainGroupBox.SuspendLayout();
            this.deepSleepTableLayoutPanel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleepTimeoutNumericUpDown)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.highlowVoltageTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.highVoltageLevelNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowVoltageLevelNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.ignitionSettingsCaptionLabel);
            this.mainGroupBox.Controls.Add(this.tableLayoutPanel8);
            this.mainGroupBox.Controls.Add(this.tableLayoutPanel7);
            this.mainGroupBox.Controls.Add(this.gnssSettingsCaptionLabel);
            this.mainGroupBox.Controls.Add(this.tableLayoutPanel6);
            this.mainGroupBox.Controls.Add(this.recordsSettingsCaptionLabel);
            this.mainGroupBox.Controls.Add(this.tableLayoutPanel5);
            this.mainGroupBox.Controls.Add(this.stringSettingCaptionLabel);
            this.mainGroupBox.Controls.Add(this.tableLayoutPanel4);
            this.mainGroupBox.Controls.Add(this.staticNavigationSettingsCaptionLabel);
            this.mainGroupBox.Controls.Add(this.tableLayoutPanel1);
            this.mainGroupBox.Controls.Add(this.objectMotionDetectionSettingsCaptionLabel);
            this.mainGroupBox.Controls.Add(this.tableLayoutPanel3);
            this.mainGroupBox.Controls.Add(this.analogInputSettingsCaptionLabel);
            this.mainGroupBox.Controls.Add(this.tableLayoutPanel2);
            this.mainGroupBox.Controls.Add(this.sleepSettingsCaptionLabel);
            this.mainGroupBox.Controls.Add(this.deepSleepTableLayoutPanel);
            resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
            // 
            // sleepModeCaptionLabel
            // 
            resources.ApplyResources(this.sleepModeCaptionLabel, "sleepModeCaptionLabel");
            this.sleepModeCaptionLabel.Name = "sleepModeCaptionLabel";
            // 
            // deepSleepTableLayoutPanel
            // 
            resources.ApplyResources(this.deepSleepTableLayoutPanel, "deepSleepTableLayoutPanel");
            this.deepSleepTableLayoutPanel.Controls.Add(this.sleepModeComboBox, 1, 0);
            this.deepSleepTableLayoutPanel.Controls.Add(this.sleepModeCaptionLabel, 0, 0);
            this.deepSleepTableLayoutPanel.Name = "deepSleepTableLayoutPanel";
            // 
            // sleepModeComboBox
            // 
            resources.ApplyResources(this.sleepModeComboBox, "sleepModeComboBox");
            this.sleepModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sleepModeComboBox.FormattingEnabled = true;
            this.sleepModeComboBox.Name = "sleepModeComboBox";
            // 
            // sleepSettingsCaptionLabel
            // 
            resources.ApplyResources(this.sleepSettingsCaptionLabel, "sleepSettingsCaptionLabel");
            this.sleepSettingsCaptionLabel.Name = "sleepSettingsCaptionLabel";
            // 
            // analogInputSettingsCaptionLabel
            // 
            resources.ApplyResources(this.analogInputSettingsCaptionLabel, "analogInputSettingsCaptionLabel");
            this.analogInputSettingsCaptionLabel.Name = "analogInputSettingsCaptionLabel";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.analogInputValueRangeComboBox, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.analogInputValueRangeCaptionLabel, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // analogInputValueRangeComboBox
            // 
            resources.ApplyResources(this.analogInputValueRangeComboBox, "analogInputValueRangeComboBox");
            this.analogInputValueRangeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.analogInputValueRangeComboBox.FormattingEnabled = true;
            this.analogInputValueRangeComboBox.Name = "analogInputValueRangeComboBox";
            // 
            // analogInputValueRangeCaptionLabel
            // 
            resources.ApplyResources(this.analogInputValueRangeCaptionLabel, "analogInputValueRangeCaptionLabel");
            this.analogInputValueRangeCaptionLabel.Name = "analogInputValueRangeCaptionLabel";
            // 
            // objectMotionDetectionSettingsCaptionLabel
            // 
            resources.ApplyResources(this.objectMotionDetectionSettingsCaptionLabel, "objectMotionDetectionSettingsCaptionLabel");
            this.objectMotionDetectionSettingsCaptionLabel.Name = "objectMotionDetectionSettingsCaptionLabel";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.stopDetectionSourceComboBox, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.stopDetectionSourceCaptionLabel, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // stopDetectionSourceComboBox
            // 
            resources.ApplyResources(this.stopDetectionSourceComboBox, "stopDetectionSourceComboBox");
            this.stopDetectionSourceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stopDetectionSourceComboBox.FormattingEnabled = true;
            this.stopDetectionSourceComboBox.Name = "stopDetectionSourceComboBox";
            // 
            // stopDetectionSourceCaptionLabel
            // 
            resources.ApplyResources(this.stopDetectionSourceCaptionLabel, "stopDetectionSourceCaptionLabel");
            this.stopDetectionSourceCaptionLabel.Name = "stopDetectionSourceCaptionLabel";
            // 
            // staticNavigationSettingsCaptionLabel
            // 
            resources.ApplyResources(this.staticNavigationSettingsCaptionLabel, "staticNavigationSettingsCaptionLabel");
            this.staticNavigationSettingsCaptionLabel.Name = "staticNavigationSettingsCaptionLabel";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.staticNavigationModeComboBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.staticNavigationModeCaptionLabel, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // staticNavigationModeComboBox
            // 
            resources.ApplyResources(this.staticNavigationModeComboBox, "staticNavigationModeComboBox");
            this.staticNavigationModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.staticNavigationModeComboBox.FormattingEnabled = true;
            this.staticNavigationModeComboBox.Name = "staticNavigationModeComboBox";
            // 
            // staticNavigationModeCaptionLabel
            // 
            resources.ApplyResources(this.staticNavigationModeCaptionLabel, "staticNavigationModeCaptionLabel");
            this.staticNavigationModeCaptionLabel.Name = "staticNavigationModeCaptionLabel";
            // 
            // stringSettingCaptionLabel
            // 
            resources.ApplyResources(this.stringSettingCaptionLabel, "stringSettingCaptionLabel");
            this.stringSettingCaptionLabel.Name = "stringSettingCaptionLabel";
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.stringCaptionLabel, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.stringLabel, 1, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // stringCaptionLabel
            // 
            resources.ApplyResources(this.stringCaptionLabel, "stringCaptionLabel");
            this.stringCaptionLabel.Name = "stringCaptionLabel";
            // 
            // stringLabel
            // 
            resources.ApplyResources(this.stringLabel, "stringLabel");
            this.stringLabel.Name = "stringLabel";
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.sleepTimeoutNumericUpDown, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.sleepTimeoutCaptionLabel, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.minCaptionLabel, 2, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // sleepTimeoutNumericUpDown
            // 
            resources.ApplyResources(this.sleepTimeoutNumericUpDown, "sleepTimeoutNumericUpDown");
            this.sleepTimeoutNumericUpDown.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.sleepTimeoutNumericUpDown.Name = "sleepTimeoutNumericUpDown";
            // 
            // sleepTimeoutCaptionLabel
            // 
            resources.ApplyResources(this.sleepTimeoutCaptionLabel, "sleepTimeoutCaptionLabel");
            this.sleepTimeoutCaptionLabel.Name = "sleepTimeoutCaptionLabel";
            // 
            // minCaptionLabel
            // 
            resources.ApplyResources(this.minCaptionLabel, "minCaptionLabel");
            this.minCaptionLabel.Name = "minCaptionLabel";
            // 
            // recordsSettingsCaptionLabel
            // 
            resources.ApplyResources(this.recordsSettingsCaptionLabel, "recordsSettingsCaptionLabel");
            this.recordsSettingsCaptionLabel.Name = "recordsSettingsCaptionLabel";
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.savingSendingComboBox, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.savingSendingCaptionLabel, 0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // savingSendingComboBox
            // 
            resources.ApplyResources(this.savingSendingComboBox, "savingSendingComboBox");
            this.savingSendingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.savingSendingComboBox.FormattingEnabled = true;
            this.savingSendingComboBox.Name = "savingSendingComboBox";
            // 
            // savingSendingCaptionLabel
            // 
            resources.ApplyResources(this.savingSendingCaptionLabel, "savingSendingCaptionLabel");
            this.savingSendingCaptionLabel.Name = "savingSendingCaptionLabel";
            // 
            // tableLayoutPanel7
            // 
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
            this.tableLayoutPanel7.Controls.Add(this.gnssComboBox, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.gnssCaptionLabel, 0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // gnssComboBox
            // 
            resources.ApplyResources(this.gnssComboBox, "gnssComboBox");
            this.gnssComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gnssComboBox.FormattingEnabled = true;
            this.gnssComboBox.Name = "gnssComboBox";
            // 
            // gnssCaptionLabel
            // 
            resources.ApplyResources(this.gnssCaptionLabel, "gnssCaptionLabel");
            this.gnssCaptionLabel.Name = "gnssCaptionLabel";
            // 
            // gnssSettingsCaptionLabel
            // 
            resources.ApplyResources(this.gnssSettingsCaptionLabel, "gnssSettingsCaptionLabel");
            this.gnssSettingsCaptionLabel.Name = "gnssSettingsCaptionLabel";
            // 
            // ignitionSettingsCaptionLabel
            // 
            resources.ApplyResources(this.ignitionSettingsCaptionLabel, "ignitionSettingsCaptionLabel");
            this.ignitionSettingsCaptionLabel.Name = "ignitionSettingsCaptionLabel";
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel9, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.highlowVoltageTableLayoutPanel, 0, 1);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // tableLayoutPanel9
            // 
            resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9");
            this.tableLayoutPanel9.Controls.Add(this.ignitionSourceComboBox, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.ignitionSourceCaptionLabel, 0, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            // 
            // ignitionSourceComboBox
            // 
            resources.ApplyResources(this.ignitionSourceComboBox, "ignitionSourceComboBox");
            this.ignitionSourceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ignitionSourceComboBox.FormattingEnabled = true;
            this.ignitionSourceComboBox.Name = "ignitionSourceComboBox";
            this.ignitionSourceComboBox.SelectedIndexChanged += new System.EventHandler(this.ignitionSourceComboBox_SelectedIndexChanged);
            // 
            // ignitionSourceCaptionLabel
            // 
            resources.ApplyResources(this.ignitionSourceCaptionLabel, "ignitionSourceCaptionLabel");
            this.ignitionSourceCaptionLabel.Name = "ignitionSourceCaptionLabel";
            // 
            // highlowVoltageTableLayoutPanel
            // 
            resources.ApplyResources(this.highlowVoltageTableLayoutPanel, "highlowVoltageTableLayoutPanel");
            this.highlowVoltageTableLayoutPanel.Controls.Add(this.mvCaptionLabel2, 2, 1);
            this.highlowVoltageTableLayoutPanel.Controls.Add(this.highVoltageLevelNumericUpDown, 1, 0);
            this.highlowVoltageTableLayoutPanel.Controls.Add(this.lowVoltageLevelCaptionLabel, 0, 1);
            this.highlowVoltageTableLayoutPanel.Controls.Add(this.highVoltageLevelCaptionLabel, 0, 0);
            this.highlowVoltageTableLayoutPanel.Controls.Add(this.lowVoltageLevelNumericUpDown, 1, 1);
            this.highlowVoltageTableLayoutPanel.Controls.Add(this.mvCaptionLabel1, 2, 0);
            this.highlowVoltageTableLayoutPanel.Name = "highlowVoltageTableLayoutPanel";
            // 
            // mvCaptionLabel2
            // 
            resources.ApplyResources(this.mvCaptionLabel2, "mvCaptionLabel2");
            this.mvCaptionLabel2.Name = "mvCaptionLabel2";
            // 
            // highVoltageLevelNumericUpDown
            // 
            resources.ApplyResources(this.highVoltageLevelNumericUpDown, "highVoltageLevelNumericUpDown");
            this.highVoltageLevelNumericUpDown.Name = "highVoltageLevelNumericUpDown";
            this.highVoltageLevelNumericUpDown.ValueChanged += new System.EventHandler(this.highVoltageNumericUpDown_ValueChanged);
            // 
            // lowVoltageLevelCaptionLabel
            // 
            resources.ApplyResources(this.lowVoltageLevelCaptionLabel, "lowVoltageLevelCaptionLabel");
            this.lowVoltageLevelCaptionLabel.Name = "lowVoltageLevelCaptionLabel";
            // 
            // highVoltageLevelCaptionLabel
            // 
            resources.ApplyResources(this.highVoltageLevelCaptionLabel, "highVoltageLevelCaptionLabel");
            this.highVoltageLevelCaptionLabel.Name = "highVoltageLevelCaptionLabel";
            // 
            // lowVoltageLevelNumericUpDown
            // 
            resources.ApplyResources(this.lowVoltageLevelNumericUpDown, "lowVoltageLevelNumericUpDown");
            this.lowVoltageLevelNumericUpDown.Name = "lowVoltageLevelNumericUpDown";
            this.lowVoltageLevelNumericUpDown.ValueChanged += new System.EventHandler(this.lowVoltageNumericUpDown_ValueChanged);
            // 
            // mvCaptionLabel1
            // 
            resources.ApplyResources(this.mvCaptionLabel1, "mvCaptionLabel1");
            this.mvCaptionLabel1.Name = "mvCaptionLabel1";
            // 
            // SystemUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.MinimumSize = new System.Drawing.Size(201, 56);
            this.Name = "SystemUserControl";
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            this.deepSleepTableLayoutPanel.ResumeLayout(false);
            this.deepSleepTableLayoutPanel.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleepTimeoutNumericUpDown)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.highlowVoltageTableLayoutPanel.ResumeLayout(false);
            this.highlowVoltageTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.highVoltageLevelNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowVoltageLevelNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label objectMotionDetectionSettingsCaptionLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.ComboBox stopDetectionSourceComboBox;
        private System.Windows.Forms.Label stopDetectionSourceCaptionLabel;
        private System.Windows.Forms.Label analogInputSettingsCaptionLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.ComboBox analogInputValueRangeComboBox;
        private System.Windows.Forms.Label analogInputValueRangeCaptionLabel;
        private System.Windows.Forms.Label sleepSettingsCaptionLabel;
        private System.Windows.Forms.TableLayoutPanel deepSleepTableLayoutPanel;
        private System.Windows.Forms.ComboBox sleepModeComboBox;
        private System.Windows.Forms.Label sleepModeCaptionLabel;
        private System.Windows.Forms.Label staticNavigationSettingsCaptionLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ComboBox staticNavigationModeComboBox;
        private System.Windows.Forms.Label staticNavigationModeCaptionLabel;
        private System.Windows.Forms.Label stringSettingCaptionLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label stringCaptionLabel;
        private System.Windows.Forms.TextBox stringLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.NumericUpDown sleepTimeoutNumericUpDown;
        private System.Windows.Forms.Label sleepTimeoutCaptionLabel;
        private System.Windows.Forms.Label minCaptionLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.ComboBox savingSendingComboBox;
        private System.Windows.Forms.Label savingSendingCaptionLabel;
        private System.Windows.Forms.Label recordsSettingsCaptionLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.ComboBox gnssComboBox;
        private System.Windows.Forms.Label gnssCaptionLabel;
        private System.Windows.Forms.Label gnssSettingsCaptionLabel;
        private System.Windows.Forms.Label ignitionSettingsCaptionLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.ComboBox ignitionSourceComboBox;
        private System.Windows.Forms.Label ignitionSourceCaptionLabel;
        private System.Windows.Forms.TableLayoutPanel highlowVoltageTableLayoutPanel;
        private System.Windows.Forms.Label mvCaptionLabel2;
        private System.Windows.Forms.NumericUpDown highVoltageLevelNumericUpDown;
        private System.Windows.Forms.Label lowVoltageLevelCaptionLabel;
        private System.Windows.Forms.Label highVoltageLevelCaptionLabel;
        private System.Windows.Forms.NumericUpDown lowVoltageLevelNumericUpDown;
        private System.Windows.Forms.Label mvCaptionLabel1;
    }
}
