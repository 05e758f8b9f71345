namespace FM11YXConfigurator.Configuration
{
    partial class GeofenceUserControl
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeofenceUserControl));
            this.geofenceZoneCaptionLabel = new System.Windows.Forms.Label();
            this.geofenceZoneComboBox = new System.Windows.Forms.ComboBox();
            this.frameTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.shapeCaptionLabel = new System.Windows.Forms.Label();
            this.shapeComboBox = new System.Windows.Forms.ComboBox();
            this.priorityCaptionLabel = new System.Windows.Forms.Label();
            this.generateEventCaptionLabel = new System.Windows.Forms.Label();
            this.priorityComboBox = new System.Windows.Forms.ComboBox();
            this.generateEventComboBox = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.frameBorderCaptionLabel = new System.Windows.Forms.Label();
            this.frameBorderSizeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.circlTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rTextBox = new System.Windows.Forms.NumericUpDown();
            this.xTextBox = new System.Windows.Forms.TextBox();
            this.yTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.pictureGeofencing = new System.Windows.Forms.TableLayoutPanel();
            this.geofencingGroupBox = new System.Windows.Forms.GroupBox();
            this.smsEventConfigurationUserControl = new FM11YXConfigurator.Configuration.ControlsEx.SmsEventUserControl();
            this.rectTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.deg4CaptionLabel = new System.Windows.Forms.Label();
            this.deg3CaptionLabel = new System.Windows.Forms.Label();
            this.deg2CaptionLabel = new System.Windows.Forms.Label();
            this.deg1CaptionLabel = new System.Windows.Forms.Label();
            this.lat2TextBox = new System.Windows.Forms.TextBox();
            this.lat1CaptionLabel = new System.Windows.Forms.Label();
            this.lat1TextBox = new System.Windows.Forms.TextBox();
            this.lat2CaptionLabel = new System.Windows.Forms.Label();
            this.lon2CaptionLabel = new System.Windows.Forms.Label();
            this.lon2TextBox = new System.Windows.Forms.TextBox();
            this.lon1CaptionLabel = new System.Windows.Forms.Label();
            this.lon1TextBox = new System.Windows.Forms.TextBox();
            this.autoGeofencingGroupBox = new System.Windows.Forms.GroupBox();
            this.autoGeofencingSmsEventUserControl = new FM11YXConfigurator.Configuration.ControlsEx.SmsEventUserControl();
            this.autoGeofencingTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.activationTimeoutCaptionLabel = new System.Windows.Forms.Label();
            this.generateEventAutoCaptionLabel = new System.Windows.Forms.Label();
            this.activationTimoutNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.generateEventAutoComboBox = new System.Windows.Forms.ComboBox();
            this.deactivateByCaptionLabel = new System.Windows.Forms.Label();
            this.deactivateByComboBox = new System.Windows.Forms.ComboBox();
            this.priorityAutoComboBox = new System.Windows.Forms.ComboBox();
            this.editIButtonListCaptionLabel = new System.Windows.Forms.Label();
            this.priorityAutoCaptionLabel = new System.Windows.Forms.Label();
            this.editIButtonListButton = new System.Windows.Forms.Button();
            this.pictureAutoGeofencing = new System.Windows.Forms.TableLayoutPanel();
            this.autoGeofencingRadiusTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mCaptionLabel = new System.Windows.Forms.Label();
            this.radiusCaptionLabel = new System.Windows.Forms.Label();
            this.radiusNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.autoGeofencingActivationTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.activateCaptionLabel = new System.Windows.Forms.Label();
            this.activateComboBox = new System.Windows.Forms.ComboBox();
            this.dataAcuisitionModesControl1 = new FM11YXConfigurator.Configuration.DataAcquisitionControls.DataAcuisitionModesControl();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.mainGroupBox.SuspendLayout();
            this.frameTableLayoutPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frameBorderSizeNumericUpDown)).BeginInit();
            this.circlTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.geofencingGroupBox.SuspendLayout();
            this.rectTableLayoutPanel.SuspendLayout();
            this.autoGeofencingGroupBox.SuspendLayout();
            this.autoGeofencingTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.activationTimoutNumericUpDown)).BeginInit();
            this.autoGeofencingRadiusTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radiusNumericUpDown)).BeginInit();
            this.autoGeofencingActivationTableLayoutPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
            this.mainGroupBox.Controls.Add(this.dataAcuisitionModesControl1);
            this.mainGroupBox.Controls.Add(this.panel1);
            // 
            // geofenceZoneCaptionLabel
            // 
            resources.ApplyResources(this.geofenceZoneCaptionLabel, "geofenceZoneCaptionLabel");
            this.geofenceZoneCaptionLabel.Name = "geofenceZoneCaptionLabel";
            // 
            // geofenceZoneComboBox
            // 
            resources.ApplyResources(this.geofenceZoneComboBox, "geofenceZoneComboBox");
            this.geofenceZoneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.geofenceZoneComboBox.FormattingEnabled = true;
            this.geofenceZoneComboBox.Name = "geofenceZoneComboBox";
            this.geofenceZoneComboBox.SelectedIndexChanged += new System.EventHandler(this.zoneComboBox_SelectedIndexChanged);
            // 
            // frameTableLayoutPanel
            // 
            resources.ApplyResources(this.frameTableLayoutPanel, "frameTableLayoutPanel");
            this.frameTableLayoutPanel.Controls.Add(this.shapeCaptionLabel, 0, 0);
            this.frameTableLayoutPanel.Controls.Add(this.shapeComboBox, 1, 0);
            this.frameTableLayoutPanel.Controls.Add(this.priorityCaptionLabel, 0, 1);
            this.frameTableLayoutPanel.Controls.Add(this.generateEventCaptionLabel, 0, 2);
            this.frameTableLayoutPanel.Controls.Add(this.priorityComboBox, 1, 1);
            this.frameTableLayoutPanel.Controls.Add(this.generateEventComboBox, 1, 2);
            this.frameTableLayoutPanel.Name = "frameTableLayoutPanel";
            // 
            // shapeCaptionLabel
            // 
            resources.ApplyResources(this.shapeCaptionLabel, "shapeCaptionLabel");
            this.shapeCaptionLabel.Name = "shapeCaptionLabel";
            // 
            // shapeComboBox
            // 
            resources.ApplyResources(this.shapeComboBox, "shapeComboBox");
            this.shapeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.shapeComboBox.FormattingEnabled = true;
            this.shapeComboBox.Name = "shapeComboBox";
            this.shapeComboBox.SelectedValueChanged += new System.EventHandler(this.shapeTypeComboBox_SelectedValueChanged);
            // 
            // priorityCaptionLabel
            // 
            resources.ApplyResources(this.priorityCaptionLabel, "priorityCaptionLabel");
            this.priorityCaptionLabel.Name = "priorityCaptionLabel";
            // 
            // generateEventCaptionLabel
            // 
            resources.ApplyResources(this.generateEventCaptionLabel, "generateEventCaptionLabel");
            this.generateEventCaptionLabel.Name = "generateEventCaptionLabel";
            // 
            // priorityComboBox
            // 
            this.priorityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.priorityComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.priorityComboBox, "priorityComboBox");
            this.priorityComboBox.Name = "priorityComboBox";
            // 
            // generateEventComboBox
            // 
            this.generateEventComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.generateEventComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.generateEventComboBox, "generateEventComboBox");
            this.generateEventComboBox.Name = "generateEventComboBox";
            this.generateEventComboBox.SelectedIndexChanged += new System.EventHandler(this.generateEventComboBox_SelectedIndexChanged);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.geofenceZoneComboBox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.geofenceZoneCaptionLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.frameBorderCaptionLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.frameBorderSizeNumericUpDown, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label11, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // frameBorderCaptionLabel
            // 
            resources.ApplyResources(this.frameBorderCaptionLabel, "frameBorderCaptionLabel");
            this.frameBorderCaptionLabel.Name = "frameBorderCaptionLabel";
            // 
            // frameBorderSizeNumericUpDown
            // 
            resources.ApplyResources(this.frameBorderSizeNumericUpDown, "frameBorderSizeNumericUpDown");
            this.frameBorderSizeNumericUpDown.Maximum = new decimal(new int[] {
            2000000000,
            0,
            0,
            0});
            this.frameBorderSizeNumericUpDown.Name = "frameBorderSizeNumericUpDown";
            this.frameBorderSizeNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // circlTableLayoutPanel
            // 
            resources.ApplyResources(this.circlTableLayoutPanel, "circlTableLayoutPanel");
            this.circlTableLayoutPanel.Controls.Add(this.label10, 0, 2);
            this.circlTableLayoutPanel.Controls.Add(this.label9, 0, 0);
            this.circlTableLayoutPanel.Controls.Add(this.label2, 2, 2);
            this.circlTableLayoutPanel.Controls.Add(this.rTextBox, 1, 2);
            this.circlTableLayoutPanel.Controls.Add(this.xTextBox, 1, 1);
            this.circlTableLayoutPanel.Controls.Add(this.yTextBox, 1, 0);
            this.circlTableLayoutPanel.Controls.Add(this.label8, 0, 1);
            this.circlTableLayoutPanel.Name = "circlTableLayoutPanel";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // rTextBox
            // 
            resources.ApplyResources(this.rTextBox, "rTextBox");
            this.rTextBox.Name = "rTextBox";
            // 
            // xTextBox
            // 
            resources.ApplyResources(this.xTextBox, "xTextBox");
            this.xTextBox.Name = "xTextBox";
            // 
            // yTextBox
            // 
            resources.ApplyResources(this.yTextBox, "yTextBox");
            this.yTextBox.Name = "yTextBox";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // pictureGeofencing
            // 
            resources.ApplyResources(this.pictureGeofencing, "pictureGeofencing");
            this.pictureGeofencing.Name = "pictureGeofencing";
            // 
            // geofencingGroupBox
            // 
            this.geofencingGroupBox.Controls.Add(this.smsEventConfigurationUserControl);
            this.geofencingGroupBox.Controls.Add(this.rectTableLayoutPanel);
            this.geofencingGroupBox.Controls.Add(this.circlTableLayoutPanel);
            this.geofencingGroupBox.Controls.Add(this.tableLayoutPanel1);
            this.geofencingGroupBox.Controls.Add(this.pictureGeofencing);
            this.geofencingGroupBox.Controls.Add(this.frameTableLayoutPanel);
            resources.ApplyResources(this.geofencingGroupBox, "geofencingGroupBox");
            this.geofencingGroupBox.Name = "geofencingGroupBox";
            this.geofencingGroupBox.TabStop = false;
            // 
            // smsEventConfigurationUserControl
            // 
            resources.ApplyResources(this.smsEventConfigurationUserControl, "smsEventConfigurationUserControl");
            this.smsEventConfigurationUserControl.Name = "smsEventConfigurationUserControl";
            this.smsEventConfigurationUserControl.Profile = null;
            // 
            // rectTableLayoutPanel
            // 
            resources.ApplyResources(this.rectTableLayoutPanel, "rectTableLayoutPanel");
            this.rectTableLayoutPanel.Controls.Add(this.deg4CaptionLabel, 2, 3);
            this.rectTableLayoutPanel.Controls.Add(this.deg3CaptionLabel, 2, 2);
            this.rectTableLayoutPanel.Controls.Add(this.deg2CaptionLabel, 2, 1);
            this.rectTableLayoutPanel.Controls.Add(this.deg1CaptionLabel, 2, 0);
            this.rectTableLayoutPanel.Controls.Add(this.lat2TextBox, 1, 2);
            this.rectTableLayoutPanel.Controls.Add(this.lat1CaptionLabel, 0, 0);
            this.rectTableLayoutPanel.Controls.Add(this.lat1TextBox, 1, 0);
            this.rectTableLayoutPanel.Controls.Add(this.lat2CaptionLabel, 0, 2);
            this.rectTableLayoutPanel.Controls.Add(this.lon2CaptionLabel, 0, 3);
            this.rectTableLayoutPanel.Controls.Add(this.lon2TextBox, 1, 3);
            this.rectTableLayoutPanel.Controls.Add(this.lon1CaptionLabel, 0, 1);
            this.rectTableLayoutPanel.Controls.Add(this.lon1TextBox, 1, 1);
            this.rectTableLayoutPanel.Name = "rectTableLayoutPanel";
            // 
            // deg4CaptionLabel
            // 
            resources.ApplyResources(this.deg4CaptionLabel, "deg4CaptionLabel");
            this.deg4CaptionLabel.Name = "deg4CaptionLabel";
            // 
            // deg3CaptionLabel
            // 
            resources.ApplyResources(this.deg3CaptionLabel, "deg3CaptionLabel");
            this.deg3CaptionLabel.Name = "deg3CaptionLabel";
            // 
            // deg2CaptionLabel
            // 
            resources.ApplyResources(this.deg2CaptionLabel, "deg2CaptionLabel");
            this.deg2CaptionLabel.Name = "deg2CaptionLabel";
            // 
            // deg1CaptionLabel
            // 
            resources.ApplyResources(this.deg1CaptionLabel, "deg1CaptionLabel");
            this.deg1CaptionLabel.Name = "deg1CaptionLabel";
            // 
            // lat2TextBox
            // 
            resources.ApplyResources(this.lat2TextBox, "lat2TextBox");
            this.lat2TextBox.Name = "lat2TextBox";
            // 
            // lat1CaptionLabel
            // 
            resources.ApplyResources(this.lat1CaptionLabel, "lat1CaptionLabel");
            this.lat1CaptionLabel.Name = "lat1CaptionLabel";
            // 
            // lat1TextBox
            // 
            resources.ApplyResources(this.lat1TextBox, "lat1TextBox");
            this.lat1TextBox.Name = "lat1TextBox";
            // 
            // lat2CaptionLabel
            // 
            resources.ApplyResources(this.lat2CaptionLabel, "lat2CaptionLabel");
            this.lat2CaptionLabel.Name = "lat2CaptionLabel";
            // 
            // lon2CaptionLabel
            // 
            resources.ApplyResources(this.lon2CaptionLabel, "lon2CaptionLabel");
            this.lon2CaptionLabel.Name = "lon2CaptionLabel";
            // 
            // lon2TextBox
            // 
            resources.ApplyResources(this.lon2TextBox, "lon2TextBox");
            this.lon2TextBox.Name = "lon2TextBox";
            // 
            // lon1CaptionLabel
            // 
            resources.ApplyResources(this.lon1CaptionLabel, "lon1CaptionLabel");
            this.lon1CaptionLabel.Name = "lon1CaptionLabel";
            // 
            // lon1TextBox
            // 
            resources.ApplyResources(this.lon1TextBox, "lon1TextBox");
            this.lon1TextBox.Name = "lon1TextBox";
            // 
            // autoGeofencingGroupBox
            // 
            this.autoGeofencingGroupBox.Controls.Add(this.autoGeofencingSmsEventUserControl);
            this.autoGeofencingGroupBox.Controls.Add(this.autoGeofencingTableLayoutPanel);
            this.autoGeofencingGroupBox.Controls.Add(this.pictureAutoGeofencing);
            this.autoGeofencingGroupBox.Controls.Add(this.autoGeofencingRadiusTableLayoutPanel);
            this.autoGeofencingGroupBox.Controls.Add(this.autoGeofencingActivationTableLayoutPanel);
            resources.ApplyResources(this.autoGeofencingGroupBox, "autoGeofencingGroupBox");
            this.autoGeofencingGroupBox.Name = "autoGeofencingGroupBox";
            this.autoGeofencingGroupBox.TabStop = false;
            // 
            // autoGeofencingSmsEventUserControl
            // 
            resources.ApplyResources(this.autoGeofencingSmsEventUserControl, "autoGeofencingSmsEventUserControl");
            this.autoGeofencingSmsEventUserControl.Name = "autoGeofencingSmsEventUserControl";
            this.autoGeofencingSmsEventUserControl.Profile = null;
            // 
            // autoGeofencingTableLayoutPanel
            // 
            resources.ApplyResources(this.autoGeofencingTableLayoutPanel, "autoGeofencingTableLayoutPanel");
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.activationTimeoutCaptionLabel, 0, 0);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.generateEventAutoCaptionLabel, 0, 4);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.activationTimoutNumericUpDown, 1, 0);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.generateEventAutoComboBox, 1, 4);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.deactivateByCaptionLabel, 0, 1);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.deactivateByComboBox, 1, 1);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.priorityAutoComboBox, 1, 3);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.editIButtonListCaptionLabel, 0, 2);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.priorityAutoCaptionLabel, 0, 3);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.editIButtonListButton, 1, 2);
            this.autoGeofencingTableLayoutPanel.Name = "autoGeofencingTableLayoutPanel";
            // 
            // activationTimeoutCaptionLabel
            // 
            resources.ApplyResources(this.activationTimeoutCaptionLabel, "activationTimeoutCaptionLabel");
            this.activationTimeoutCaptionLabel.Name = "activationTimeoutCaptionLabel";
            // 
            // generateEventAutoCaptionLabel
            // 
            resources.ApplyResources(this.generateEventAutoCaptionLabel, "generateEventAutoCaptionLabel");
            this.generateEventAutoCaptionLabel.Name = "generateEventAutoCaptionLabel";
            // 
            // activationTimoutNumericUpDown
            // 
            resources.ApplyResources(this.activationTimoutNumericUpDown, "activationTimoutNumericUpDown");
            this.activationTimoutNumericUpDown.Name = "activationTimoutNumericUpDown";
            this.activationTimoutNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // generateEventAutoComboBox
            // 
            resources.ApplyResources(this.generateEventAutoComboBox, "generateEventAutoComboBox");
            this.generateEventAutoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.generateEventAutoComboBox.FormattingEnabled = true;
            this.generateEventAutoComboBox.Name = "generateEventAutoComboBox";
            // 
            // deactivateByCaptionLabel
            // 
            resources.ApplyResources(this.deactivateByCaptionLabel, "deactivateByCaptionLabel");
            this.deactivateByCaptionLabel.Name = "deactivateByCaptionLabel";
            // 
            // deactivateByComboBox
            // 
            resources.ApplyResources(this.deactivateByComboBox, "deactivateByComboBox");
            this.deactivateByComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.deactivateByComboBox.FormattingEnabled = true;
            this.deactivateByComboBox.Name = "deactivateByComboBox";
            // 
            // priorityAutoComboBox
            // 
            resources.ApplyResources(this.priorityAutoComboBox, "priorityAutoComboBox");
            this.priorityAutoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.priorityAutoComboBox.FormattingEnabled = true;
            this.priorityAutoComboBox.Name = "priorityAutoComboBox";
            // 
            // editIButtonListCaptionLabel
            // 
            resources.ApplyResources(this.editIButtonListCaptionLabel, "editIButtonListCaptionLabel");
            this.editIButtonListCaptionLabel.Name = "editIButtonListCaptionLabel";
            // 
            // priorityAutoCaptionLabel
            // 
            resources.ApplyResources(this.priorityAutoCaptionLabel, "priorityAutoCaptionLabel");
            this.priorityAutoCaptionLabel.Name = "priorityAutoCaptionLabel";
            // 
            // editIButtonListButton
            // 
            resources.ApplyResources(this.editIButtonListButton, "editIButtonListButton");
            this.editIButtonListButton.Name = "editIButtonListButton";
            this.editIButtonListButton.UseVisualStyleBackColor = true;
            this.editIButtonListButton.Click += new System.EventHandler(this.iButton_Click);
            // 
            // pictureAutoGeofencing
            // 
            resources.ApplyResources(this.pictureAutoGeofencing, "pictureAutoGeofencing");
            this.pictureAutoGeofencing.Name = "pictureAutoGeofencing";
            // 
            // autoGeofencingRadiusTableLayoutPanel
            // 
            resources.ApplyResources(this.autoGeofencingRadiusTableLayoutPanel, "autoGeofencingRadiusTableLayoutPanel");
            this.autoGeofencingRadiusTableLayoutPanel.Controls.Add(this.mCaptionLabel, 2, 0);
            this.autoGeofencingRadiusTableLayoutPanel.Controls.Add(this.radiusCaptionLabel, 0, 0);
            this.autoGeofencingRadiusTableLayoutPanel.Controls.Add(this.radiusNumericUpDown, 1, 0);
            this.autoGeofencingRadiusTableLayoutPanel.Name = "autoGeofencingRadiusTableLayoutPanel";
            // 
            // mCaptionLabel
            // 
            resources.ApplyResources(this.mCaptionLabel, "mCaptionLabel");
            this.mCaptionLabel.Name = "mCaptionLabel";
            // 
            // radiusCaptionLabel
            // 
            resources.ApplyResources(this.radiusCaptionLabel, "radiusCaptionLabel");
            this.radiusCaptionLabel.Name = "radiusCaptionLabel";
            // 
            // radiusNumericUpDown
            // 
            resources.ApplyResources(this.radiusNumericUpDown, "radiusNumericUpDown");
            this.radiusNumericUpDown.Name = "radiusNumericUpDown";
            this.radiusNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // autoGeofencingActivationTableLayoutPanel
            // 
            resources.ApplyResources(this.autoGeofencingActivationTableLayoutPanel, "autoGeofencingActivationTableLayoutPanel");
            this.autoGeofencingActivationTableLayoutPanel.Controls.Add(this.activateCaptionLabel, 0, 0);
            this.autoGeofencingActivationTableLayoutPanel.Controls.Add(this.activateComboBox, 1, 0);
            this.autoGeofencingActivationTableLayoutPanel.Name = "autoGeofencingActivationTableLayoutPanel";
            // 
            // activateCaptionLabel
            // 
            resources.ApplyResources(this.activateCaptionLabel, "activateCaptionLabel");
            this.activateCaptionLabel.Name = "activateCaptionLabel";
            // 
            // activateComboBox
            // 
            resources.ApplyResources(this.activateComboBox, "activateComboBox");
            this.activateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.activateComboBox.FormattingEnabled = true;
            this.activateComboBox.Name = "activateComboBox";
            this.activateComboBox.SelectedIndexChanged += new System.EventHandler(this.autoGeofencingActivateComboBox_SelectedIndexChanged);
            // 
            // dataAcuisitionModesControl1
            // 
            resources.ApplyResources(this.dataAcuisitionModesControl1, "dataAcuisitionModesControl1");
            this.dataAcuisitionModesControl1.Name = "dataAcuisitionModesControl1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.geofencingGroupBox);
            this.panel1.Controls.Add(this.autoGeofencingGroupBox);
            this.panel1.Name = "panel1";
            // 
            // GeofenceUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.Name = "GeofenceUserControl";
            this.mainGroupBox.ResumeLayout(false);
            this.frameTableLayoutPanel.ResumeLayout(false);
            this.frameTableLayoutPanel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frameBorderSizeNumericUpDown)).EndInit();
            this.circlTableLayoutPanel.ResumeLayout(false);
            this.circlTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.geofencingGroupBox.ResumeLayout(false);
            this.rectTableLayoutPanel.ResumeLayout(false);
            this.rectTableLayoutPanel.PerformLayout();
            this.autoGeofencingGroupBox.ResumeLayout(false);
            this.autoGeofencingTableLayoutPanel.ResumeLayout(false);
            this.autoGeofencingTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.activationTimoutNumericUpDown)).EndInit();
            this.autoGeofencingRadiusTableLayoutPanel.ResumeLayout(false);
            this.autoGeofencingRadiusTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radiusNumericUpDown)).EndInit();
            this.autoGeofencingActivationTableLayoutPanel.ResumeLayout(false);
            this.autoGeofencingActivationTableLayoutPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label geofenceZoneCaptionLabel;
        private System.Windows.Forms.ComboBox geofenceZoneComboBox;
        private System.Windows.Forms.TableLayoutPanel frameTableLayoutPanel;
        private System.Windows.Forms.Label shapeCaptionLabel;
        private System.Windows.Forms.ComboBox shapeComboBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label frameBorderCaptionLabel;
        private System.Windows.Forms.NumericUpDown frameBorderSizeNumericUpDown;
        private System.Windows.Forms.TableLayoutPanel circlTableLayoutPanel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.TextBox xTextBox;
        private System.Windows.Forms.TextBox yTextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label priorityCaptionLabel;
        private System.Windows.Forms.Label generateEventCaptionLabel;
        private System.Windows.Forms.ComboBox priorityComboBox;
        private System.Windows.Forms.ComboBox generateEventComboBox;
        private System.Windows.Forms.TableLayoutPanel pictureGeofencing;
        private System.Windows.Forms.GroupBox geofencingGroupBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox autoGeofencingGroupBox;
        private System.Windows.Forms.TableLayoutPanel rectTableLayoutPanel;
        private System.Windows.Forms.Label lon1CaptionLabel;
        private System.Windows.Forms.Label lat1CaptionLabel;
        private System.Windows.Forms.Label lon2CaptionLabel;
        private System.Windows.Forms.Label lat2CaptionLabel;
        private System.Windows.Forms.TextBox lon1TextBox;
        private System.Windows.Forms.TextBox lat1TextBox;
        private System.Windows.Forms.TextBox lon2TextBox;
        private System.Windows.Forms.TextBox lat2TextBox;
        private System.Windows.Forms.TableLayoutPanel autoGeofencingRadiusTableLayoutPanel;
        private System.Windows.Forms.Label mCaptionLabel;
        private System.Windows.Forms.Label radiusCaptionLabel;
        private System.Windows.Forms.NumericUpDown radiusNumericUpDown;
        private System.Windows.Forms.TableLayoutPanel autoGeofencingTableLayoutPanel;
        private System.Windows.Forms.Label generateEventAutoCaptionLabel;
        private System.Windows.Forms.Label priorityAutoCaptionLabel;
        private System.Windows.Forms.ComboBox priorityAutoComboBox;
        private System.Windows.Forms.ComboBox generateEventAutoComboBox;
        private System.Windows.Forms.TableLayoutPanel autoGeofencingActivationTableLayoutPanel;
        private System.Windows.Forms.Label activationTimeoutCaptionLabel;
        private System.Windows.Forms.Label activateCaptionLabel;
        private System.Windows.Forms.Label deactivateByCaptionLabel;
        private System.Windows.Forms.Label editIButtonListCaptionLabel;
        private System.Windows.Forms.ComboBox deactivateByComboBox;
        private System.Windows.Forms.NumericUpDown activationTimoutNumericUpDown;
        private System.Windows.Forms.Button editIButtonListButton;
        private System.Windows.Forms.TableLayoutPanel pictureAutoGeofencing;
        private System.Windows.Forms.ComboBox activateComboBox;
        private System.Windows.Forms.Label deg4CaptionLabel;
        private System.Windows.Forms.Label deg3CaptionLabel;
        private System.Windows.Forms.Label deg2CaptionLabel;
        private System.Windows.Forms.Label deg1CaptionLabel;
        private FM11YXConfigurator.Configuration.DataAcquisitionControls.DataAcuisitionModesControl dataAcuisitionModesControl1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private FM11YXConfigurator.Configuration.ControlsEx.SmsEventUserControl autoGeofencingSmsEventUserControl;
        private FM11YXConfigurator.Configuration.ControlsEx.SmsEventUserControl smsEventConfigurationUserControl;
        private System.Windows.Forms.NumericUpDown rTextBox;
        private System.Windows.Forms.Panel panel1;
    }
}
