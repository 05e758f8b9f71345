namespace FM11YXConfigurator.Configuration
{
    partial class ScenarioUserControl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScenarioUserControl));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.jammingDetectionTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.jammingDetectionCaptionLabel = new System.Windows.Forms.Label();
            this.jammingDetectionComboBox = new System.Windows.Forms.ComboBox();
            this.immobilizerGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.imobilizerCaptionLabel = new System.Windows.Forms.Label();
            this.immobilizerComboBox = new System.Windows.Forms.ComboBox();
            this.digitalOutput1ScenariosGroupBox = new System.Windows.Forms.GroupBox();
            this.ecoSliderTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.maxCorneringForceCaptionLabel = new System.Windows.Forms.Label();
            this.maxAccelarationForceCaptionLabel = new System.Windows.Forms.Label();
            this.maxBreakingForceCaptionLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.lowSecitivitBottomCaptionLabel = new System.Windows.Forms.Label();
            this.highSensitivityBottomCaptionLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.lowSensitivityTopCaptionLabel = new System.Windows.Forms.Label();
            this.highSensitivityTopCaptionLabel = new System.Windows.Forms.Label();
            this.maxAccSliderUserControl = new FM11YXConfigurator.Configuration.ControlsEx.GreenDrivingSliderUserControl();
            this.maxBrakeSliderUserControl = new FM11YXConfigurator.Configuration.ControlsEx.GreenDrivingSliderUserControl();
            this.maxCornerSliderUserControl = new FM11YXConfigurator.Configuration.ControlsEx.GreenDrivingSliderUserControl();
            this.greenDrivingTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.greenDrivingParametersTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.greenDrivingCaptionLabel = new System.Windows.Forms.Label();
            this.greenDrivingComboBox = new System.Windows.Forms.ComboBox();
            this.digitalOutput2ScenariosGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.editIButtonListCaptionLabel = new System.Windows.Forms.Label();
            this.authorizedDrivingCaptionLabel = new System.Windows.Forms.Label();
            this.authorizedDrivingComboBox = new System.Windows.Forms.ComboBox();
            this.editIButtonsButton = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.overSpeedingTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.maxAllowedSpeedCaptionLabel = new System.Windows.Forms.Label();
            this.overSpeedingCaptionLabel = new System.Windows.Forms.Label();
            this.overSpeedingComboBox = new System.Windows.Forms.ComboBox();
            this.kmhCaptionLabel = new System.Windows.Forms.Label();
            this.maxAllowedSpeedNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.scenariosToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.smsEventUserControl1 = new FM11YXConfigurator.Configuration.ControlsEx.SmsEventUserControl();
            this.scenarioNameComboBox = new System.Windows.Forms.ComboBox();
            this.scenarioNameCaptionLabel = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.smsEventNumbersButton = new System.Windows.Forms.Button();
            this.smsEventNumberListCaptionLabel = new System.Windows.Forms.Label();
            this.mainGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.jammingDetectionTableLayoutPanel.SuspendLayout();
            this.immobilizerGroupBox.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.digitalOutput1ScenariosGroupBox.SuspendLayout();
            this.ecoSliderTableLayout.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.greenDrivingTableLayoutPanel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.digitalOutput2ScenariosGroupBox.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.overSpeedingTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxAllowedSpeedNumericUpDown)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.groupBox5);
            this.mainGroupBox.Controls.Add(this.scenarioNameCaptionLabel);
            this.mainGroupBox.Controls.Add(this.scenarioNameComboBox);
            this.mainGroupBox.Controls.Add(this.smsEventUserControl1);
            this.mainGroupBox.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.groupBox6, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.immobilizerGroupBox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.digitalOutput1ScenariosGroupBox, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.digitalOutput2ScenariosGroupBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // groupBox6
            // 
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.jammingDetectionTableLayoutPanel);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // jammingDetectionTableLayoutPanel
            // 
            resources.ApplyResources(this.jammingDetectionTableLayoutPanel, "jammingDetectionTableLayoutPanel");
            this.jammingDetectionTableLayoutPanel.Controls.Add(this.jammingDetectionCaptionLabel, 0, 0);
            this.jammingDetectionTableLayoutPanel.Controls.Add(this.jammingDetectionComboBox, 1, 0);
            this.jammingDetectionTableLayoutPanel.Name = "jammingDetectionTableLayoutPanel";
            // 
            // jammingDetectionCaptionLabel
            // 
            resources.ApplyResources(this.jammingDetectionCaptionLabel, "jammingDetectionCaptionLabel");
            this.jammingDetectionCaptionLabel.Name = "jammingDetectionCaptionLabel";
            // 
            // jammingDetectionComboBox
            // 
            resources.ApplyResources(this.jammingDetectionComboBox, "jammingDetectionComboBox");
            this.jammingDetectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jammingDetectionComboBox.FormattingEnabled = true;
            this.jammingDetectionComboBox.Name = "jammingDetectionComboBox";
            this.jammingDetectionComboBox.SelectedIndexChanged += new System.EventHandler(this.jammingDetectionComboBox_SelectedIndexChanged);
            // 
            // immobilizerGroupBox
            // 
            resources.ApplyResources(this.immobilizerGroupBox, "immobilizerGroupBox");
            this.immobilizerGroupBox.Controls.Add(this.tableLayoutPanel5);
            this.immobilizerGroupBox.Name = "immobilizerGroupBox";
            this.immobilizerGroupBox.TabStop = false;
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.imobilizerCaptionLabel, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.immobilizerComboBox, 1, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // imobilizerCaptionLabel
            // 
            resources.ApplyResources(this.imobilizerCaptionLabel, "imobilizerCaptionLabel");
            this.imobilizerCaptionLabel.Name = "imobilizerCaptionLabel";
            // 
            // immobilizerComboBox
            // 
            resources.ApplyResources(this.immobilizerComboBox, "immobilizerComboBox");
            this.immobilizerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.immobilizerComboBox.FormattingEnabled = true;
            this.immobilizerComboBox.Name = "immobilizerComboBox";
            this.immobilizerComboBox.SelectedIndexChanged += new System.EventHandler(this.immobilizerComboBox_SelectedIndexChanged);
            // 
            // digitalOutput1ScenariosGroupBox
            // 
            resources.ApplyResources(this.digitalOutput1ScenariosGroupBox, "digitalOutput1ScenariosGroupBox");
            this.digitalOutput1ScenariosGroupBox.Controls.Add(this.ecoSliderTableLayout);
            this.digitalOutput1ScenariosGroupBox.Controls.Add(this.greenDrivingTableLayoutPanel);
            this.digitalOutput1ScenariosGroupBox.Name = "digitalOutput1ScenariosGroupBox";
            this.digitalOutput1ScenariosGroupBox.TabStop = false;
            // 
            // ecoSliderTableLayout
            // 
            resources.ApplyResources(this.ecoSliderTableLayout, "ecoSliderTableLayout");
            this.ecoSliderTableLayout.Controls.Add(this.maxCorneringForceCaptionLabel, 0, 3);
            this.ecoSliderTableLayout.Controls.Add(this.maxAccelarationForceCaptionLabel, 0, 1);
            this.ecoSliderTableLayout.Controls.Add(this.maxBreakingForceCaptionLabel, 0, 2);
            this.ecoSliderTableLayout.Controls.Add(this.tableLayoutPanel8, 1, 4);
            this.ecoSliderTableLayout.Controls.Add(this.tableLayoutPanel6, 1, 0);
            this.ecoSliderTableLayout.Controls.Add(this.maxAccSliderUserControl, 1, 1);
            this.ecoSliderTableLayout.Controls.Add(this.maxBrakeSliderUserControl, 1, 2);
            this.ecoSliderTableLayout.Controls.Add(this.maxCornerSliderUserControl, 1, 3);
            this.ecoSliderTableLayout.Name = "ecoSliderTableLayout";
            // 
            // maxCorneringForceCaptionLabel
            // 
            resources.ApplyResources(this.maxCorneringForceCaptionLabel, "maxCorneringForceCaptionLabel");
            this.maxCorneringForceCaptionLabel.Name = "maxCorneringForceCaptionLabel";
            // 
            // maxAccelarationForceCaptionLabel
            // 
            resources.ApplyResources(this.maxAccelarationForceCaptionLabel, "maxAccelarationForceCaptionLabel");
            this.maxAccelarationForceCaptionLabel.Name = "maxAccelarationForceCaptionLabel";
            // 
            // maxBreakingForceCaptionLabel
            // 
            resources.ApplyResources(this.maxBreakingForceCaptionLabel, "maxBreakingForceCaptionLabel");
            this.maxBreakingForceCaptionLabel.Name = "maxBreakingForceCaptionLabel";
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
            this.tableLayoutPanel8.Controls.Add(this.lowSecitivitBottomCaptionLabel, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.highSensitivityBottomCaptionLabel, 1, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // lowSecitivitBottomCaptionLabel
            // 
            resources.ApplyResources(this.lowSecitivitBottomCaptionLabel, "lowSecitivitBottomCaptionLabel");
            this.lowSecitivitBottomCaptionLabel.Name = "lowSecitivitBottomCaptionLabel";
            // 
            // highSensitivityBottomCaptionLabel
            // 
            resources.ApplyResources(this.highSensitivityBottomCaptionLabel, "highSensitivityBottomCaptionLabel");
            this.highSensitivityBottomCaptionLabel.Name = "highSensitivityBottomCaptionLabel";
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.lowSensitivityTopCaptionLabel, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.highSensitivityTopCaptionLabel, 1, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // lowSensitivityTopCaptionLabel
            // 
            resources.ApplyResources(this.lowSensitivityTopCaptionLabel, "lowSensitivityTopCaptionLabel");
            this.lowSensitivityTopCaptionLabel.Name = "lowSensitivityTopCaptionLabel";
            // 
            // highSensitivityTopCaptionLabel
            // 
            resources.ApplyResources(this.highSensitivityTopCaptionLabel, "highSensitivityTopCaptionLabel");
            this.highSensitivityTopCaptionLabel.Name = "highSensitivityTopCaptionLabel";
            // 
            // maxAccSliderUserControl
            // 
            resources.ApplyResources(this.maxAccSliderUserControl, "maxAccSliderUserControl");
            this.maxAccSliderUserControl.Name = "maxAccSliderUserControl";
            this.maxAccSliderUserControl.Value = 2;
            // 
            // maxBrakeSliderUserControl
            // 
            resources.ApplyResources(this.maxBrakeSliderUserControl, "maxBrakeSliderUserControl");
            this.maxBrakeSliderUserControl.Name = "maxBrakeSliderUserControl";
            this.maxBrakeSliderUserControl.Value = 2;
            // 
            // maxCornerSliderUserControl
            // 
            resources.ApplyResources(this.maxCornerSliderUserControl, "maxCornerSliderUserControl");
            this.maxCornerSliderUserControl.Name = "maxCornerSliderUserControl";
            this.maxCornerSliderUserControl.Value = 2;
            // 
            // greenDrivingTableLayoutPanel
            // 
            resources.ApplyResources(this.greenDrivingTableLayoutPanel, "greenDrivingTableLayoutPanel");
            this.greenDrivingTableLayoutPanel.Controls.Add(this.greenDrivingParametersTableLayoutPanel, 0, 1);
            this.greenDrivingTableLayoutPanel.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.greenDrivingTableLayoutPanel.Name = "greenDrivingTableLayoutPanel";
            // 
            // greenDrivingParametersTableLayoutPanel
            // 
            resources.ApplyResources(this.greenDrivingParametersTableLayoutPanel, "greenDrivingParametersTableLayoutPanel");
            this.greenDrivingParametersTableLayoutPanel.Name = "greenDrivingParametersTableLayoutPanel";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.greenDrivingCaptionLabel, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.greenDrivingComboBox, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // greenDrivingCaptionLabel
            // 
            resources.ApplyResources(this.greenDrivingCaptionLabel, "greenDrivingCaptionLabel");
            this.greenDrivingCaptionLabel.Name = "greenDrivingCaptionLabel";
            // 
            // greenDrivingComboBox
            // 
            resources.ApplyResources(this.greenDrivingComboBox, "greenDrivingComboBox");
            this.greenDrivingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.greenDrivingComboBox.FormattingEnabled = true;
            this.greenDrivingComboBox.Name = "greenDrivingComboBox";
            this.greenDrivingComboBox.SelectedIndexChanged += new System.EventHandler(this.greenDrivingComboBox_SelectedIndexChanged);
            // 
            // digitalOutput2ScenariosGroupBox
            // 
            resources.ApplyResources(this.digitalOutput2ScenariosGroupBox, "digitalOutput2ScenariosGroupBox");
            this.digitalOutput2ScenariosGroupBox.Controls.Add(this.tableLayoutPanel3);
            this.digitalOutput2ScenariosGroupBox.Name = "digitalOutput2ScenariosGroupBox";
            this.digitalOutput2ScenariosGroupBox.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.editIButtonListCaptionLabel, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.authorizedDrivingCaptionLabel, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.authorizedDrivingComboBox, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.editIButtonsButton, 1, 1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // editIButtonListCaptionLabel
            // 
            resources.ApplyResources(this.editIButtonListCaptionLabel, "editIButtonListCaptionLabel");
            this.editIButtonListCaptionLabel.Name = "editIButtonListCaptionLabel";
            // 
            // authorizedDrivingCaptionLabel
            // 
            resources.ApplyResources(this.authorizedDrivingCaptionLabel, "authorizedDrivingCaptionLabel");
            this.authorizedDrivingCaptionLabel.Name = "authorizedDrivingCaptionLabel";
            // 
            // authorizedDrivingComboBox
            // 
            resources.ApplyResources(this.authorizedDrivingComboBox, "authorizedDrivingComboBox");
            this.authorizedDrivingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.authorizedDrivingComboBox.FormattingEnabled = true;
            this.authorizedDrivingComboBox.Name = "authorizedDrivingComboBox";
            this.authorizedDrivingComboBox.SelectedIndexChanged += new System.EventHandler(this.authorizedDrivingComboBox_SelectedIndexChanged);
            // 
            // editIButtonsButton
            // 
            resources.ApplyResources(this.editIButtonsButton, "editIButtonsButton");
            this.editIButtonsButton.Name = "editIButtonsButton";
            this.editIButtonsButton.UseVisualStyleBackColor = true;
            this.editIButtonsButton.Click += new System.EventHandler(this.iButtonsButton_Click);
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.overSpeedingTableLayoutPanel);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // overSpeedingTableLayoutPanel
            // 
            resources.ApplyResources(this.overSpeedingTableLayoutPanel, "overSpeedingTableLayoutPanel");
            this.overSpeedingTableLayoutPanel.Controls.Add(this.maxAllowedSpeedCaptionLabel, 0, 1);
            this.overSpeedingTableLayoutPanel.Controls.Add(this.overSpeedingCaptionLabel, 0, 0);
            this.overSpeedingTableLayoutPanel.Controls.Add(this.overSpeedingComboBox, 1, 0);
            this.overSpeedingTableLayoutPanel.Controls.Add(this.kmhCaptionLabel, 2, 1);
            this.overSpeedingTableLayoutPanel.Controls.Add(this.maxAllowedSpeedNumericUpDown, 1, 1);
            this.overSpeedingTableLayoutPanel.Name = "overSpeedingTableLayoutPanel";
            // 
            // maxAllowedSpeedCaptionLabel
            // 
            resources.ApplyResources(this.maxAllowedSpeedCaptionLabel, "maxAllowedSpeedCaptionLabel");
            this.maxAllowedSpeedCaptionLabel.Name = "maxAllowedSpeedCaptionLabel";
            // 
            // overSpeedingCaptionLabel
            // 
            resources.ApplyResources(this.overSpeedingCaptionLabel, "overSpeedingCaptionLabel");
            this.overSpeedingCaptionLabel.Name = "overSpeedingCaptionLabel";
            // 
            // overSpeedingComboBox
            // 
            resources.ApplyResources(this.overSpeedingComboBox, "overSpeedingComboBox");
            this.overSpeedingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.overSpeedingComboBox.FormattingEnabled = true;
            this.overSpeedingComboBox.Name = "overSpeedingComboBox";
            this.overSpeedingComboBox.SelectedIndexChanged += new System.EventHandler(this.overSpeedingComboBox_SelectedIndexChanged);
            // 
            // kmhCaptionLabel
            // 
            resources.ApplyResources(this.kmhCaptionLabel, "kmhCaptionLabel");
            this.kmhCaptionLabel.Name = "kmhCaptionLabel";
            // 
            // maxAllowedSpeedNumericUpDown
            // 
            resources.ApplyResources(this.maxAllowedSpeedNumericUpDown, "maxAllowedSpeedNumericUpDown");
            this.maxAllowedSpeedNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.maxAllowedSpeedNumericUpDown.Name = "maxAllowedSpeedNumericUpDown";
            // 
            // smsEventUserControl1
            // 
            resources.ApplyResources(this.smsEventUserControl1, "smsEventUserControl1");
            this.smsEventUserControl1.Name = "smsEventUserControl1";
            this.smsEventUserControl1.Profile = null;
            // 
            // scenarioNameComboBox
            // 
            this.scenarioNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scenarioNameComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.scenarioNameComboBox, "scenarioNameComboBox");
            this.scenarioNameComboBox.Name = "scenarioNameComboBox";
            this.scenarioNameComboBox.SelectedIndexChanged += new System.EventHandler(this.scenarioNameComboBox_SelectedIndexChanged);
            // 
            // scenarioNameCaptionLabel
            // 
            resources.ApplyResources(this.scenarioNameCaptionLabel, "scenarioNameCaptionLabel");
            this.scenarioNameCaptionLabel.Name = "scenarioNameCaptionLabel";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.smsEventNumbersButton);
            this.groupBox5.Controls.Add(this.smsEventNumberListCaptionLabel);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // smsEventNumbersButton
            // 
            resources.ApplyResources(this.smsEventNumbersButton, "smsEventNumbersButton");
            this.smsEventNumbersButton.Name = "smsEventNumbersButton";
            this.smsEventNumbersButton.UseVisualStyleBackColor = true;
            this.smsEventNumbersButton.Click += new System.EventHandler(this.button1_Click);
            // 
            // smsEventNumberListCaptionLabel
            // 
            resources.ApplyResources(this.smsEventNumberListCaptionLabel, "smsEventNumberListCaptionLabel");
            this.smsEventNumberListCaptionLabel.Name = "smsEventNumberListCaptionLabel";
            // 
            // ScenarioUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "ScenarioUserControl";
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.jammingDetectionTableLayoutPanel.ResumeLayout(false);
            this.jammingDetectionTableLayoutPanel.PerformLayout();
            this.immobilizerGroupBox.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.digitalOutput1ScenariosGroupBox.ResumeLayout(false);
            this.digitalOutput1ScenariosGroupBox.PerformLayout();
            this.ecoSliderTableLayout.ResumeLayout(false);
            this.ecoSliderTableLayout.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.greenDrivingTableLayoutPanel.ResumeLayout(false);
            this.greenDrivingTableLayoutPanel.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.digitalOutput2ScenariosGroupBox.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.overSpeedingTableLayoutPanel.ResumeLayout(false);
            this.overSpeedingTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxAllowedSpeedNumericUpDown)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox digitalOutput1ScenariosGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label greenDrivingCaptionLabel;
        private System.Windows.Forms.ComboBox greenDrivingComboBox;

        private System.Windows.Forms.GroupBox digitalOutput2ScenariosGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label editIButtonListCaptionLabel;
        private System.Windows.Forms.Label authorizedDrivingCaptionLabel;
        private System.Windows.Forms.ComboBox authorizedDrivingComboBox;
        private System.Windows.Forms.Button editIButtonsButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label imobilizerCaptionLabel;
        private System.Windows.Forms.ComboBox immobilizerComboBox;

        private System.Windows.Forms.TableLayoutPanel overSpeedingTableLayoutPanel;
        private System.Windows.Forms.Label maxAllowedSpeedCaptionLabel;
        private System.Windows.Forms.Label overSpeedingCaptionLabel;
        private System.Windows.Forms.ComboBox overSpeedingComboBox;
        private System.Windows.Forms.Label kmhCaptionLabel;
        private System.Windows.Forms.NumericUpDown maxAllowedSpeedNumericUpDown;
        private System.Windows.Forms.TableLayoutPanel greenDrivingTableLayoutPanel;
        private System.Windows.Forms.GroupBox immobilizerGroupBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ToolTip scenariosToolTip;
        private System.Windows.Forms.Label scenarioNameCaptionLabel;
        private System.Windows.Forms.ComboBox scenarioNameComboBox;
        private ControlsEx.SmsEventUserControl smsEventUserControl1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button smsEventNumbersButton;
        private System.Windows.Forms.Label smsEventNumberListCaptionLabel;
        private System.Windows.Forms.TableLayoutPanel ecoSliderTableLayout;
        private System.Windows.Forms.Label maxCorneringForceCaptionLabel;
        private System.Windows.Forms.Label maxAccelarationForceCaptionLabel;
        private System.Windows.Forms.Label maxBreakingForceCaptionLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.Label lowSecitivitBottomCaptionLabel;
        private System.Windows.Forms.Label highSensitivityBottomCaptionLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label lowSensitivityTopCaptionLabel;
        private System.Windows.Forms.Label highSensitivityTopCaptionLabel;
        private ControlsEx.GreenDrivingSliderUserControl maxAccSliderUserControl;
        private ControlsEx.GreenDrivingSliderUserControl maxBrakeSliderUserControl;
        private ControlsEx.GreenDrivingSliderUserControl maxCornerSliderUserControl;
        private System.Windows.Forms.TableLayoutPanel greenDrivingParametersTableLayoutPanel;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TableLayoutPanel jammingDetectionTableLayoutPanel;
        private System.Windows.Forms.Label jammingDetectionCaptionLabel;
        private System.Windows.Forms.ComboBox jammingDetectionComboBox;
    }
}
