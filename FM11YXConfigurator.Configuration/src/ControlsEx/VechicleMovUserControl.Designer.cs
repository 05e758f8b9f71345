namespace FM11YXConfigurator.Configuration.ControlsEx
{
    partial class VechicleMovUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label vehicleMovingCaptionLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label degCaptionLabel;
        private System.Windows.Forms.Label mCaptionLabel;
        private System.Windows.Forms.Label sec1CaptionLabel;
        private System.Windows.Forms.Label minPeriodCaptionLabel;
        private System.Windows.Forms.Label minDistanceCaptionLabel;
        private System.Windows.Forms.Label minAngleCaptionLabel;
        private System.Windows.Forms.Label minSavedRecordsCaptionLabel;
        private System.Windows.Forms.Label sendPeriodCaptionLabel;
        private System.Windows.Forms.Label sec2CaptionLabel;

        protected internal System.Windows.Forms.NumericUpDown minPeriodNumericUpDown;
        protected internal System.Windows.Forms.NumericUpDown minDistanceNumericUpDown;
        protected internal System.Windows.Forms.NumericUpDown minAngleNumericUpDown;
        protected internal System.Windows.Forms.NumericUpDown minSavedRecordsNumericUpDown;
        protected internal System.Windows.Forms.NumericUpDown sendPeriodNumericUpDown;
        private System.Windows.Forms.ToolTip defaultToolTip;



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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VechicleMovUserControl));
            this.vehicleMovingCaptionLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.degCaptionLabel = new System.Windows.Forms.Label();
            this.mCaptionLabel = new System.Windows.Forms.Label();
            this.sec1CaptionLabel = new System.Windows.Forms.Label();
            this.minPeriodCaptionLabel = new System.Windows.Forms.Label();
            this.minDistanceCaptionLabel = new System.Windows.Forms.Label();
            this.minAngleCaptionLabel = new System.Windows.Forms.Label();
            this.minSavedRecordsCaptionLabel = new System.Windows.Forms.Label();
            this.sendPeriodCaptionLabel = new System.Windows.Forms.Label();
            this.minPeriodNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.minDistanceNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.minAngleNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.minSavedRecordsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sendPeriodNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sec2CaptionLabel = new System.Windows.Forms.Label();
            this.defaultToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minPeriodNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minDistanceNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minAngleNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minSavedRecordsNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sendPeriodNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // vehicleMovingCaptionLabel
            // 
            resources.ApplyResources(this.vehicleMovingCaptionLabel, "vehicleMovingCaptionLabel");
            this.vehicleMovingCaptionLabel.Name = "vehicleMovingCaptionLabel";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.degCaptionLabel, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.mCaptionLabel, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.sec1CaptionLabel, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.minPeriodCaptionLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.minDistanceCaptionLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.minAngleCaptionLabel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.minSavedRecordsCaptionLabel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.sendPeriodCaptionLabel, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.minPeriodNumericUpDown, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.minDistanceNumericUpDown, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.minAngleNumericUpDown, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.minSavedRecordsNumericUpDown, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.sendPeriodNumericUpDown, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.sec2CaptionLabel, 2, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // degCaptionLabel
            // 
            resources.ApplyResources(this.degCaptionLabel, "degCaptionLabel");
            this.degCaptionLabel.Name = "degCaptionLabel";
            // 
            // mCaptionLabel
            // 
            resources.ApplyResources(this.mCaptionLabel, "mCaptionLabel");
            this.mCaptionLabel.Name = "mCaptionLabel";
            // 
            // sec1CaptionLabel
            // 
            resources.ApplyResources(this.sec1CaptionLabel, "sec1CaptionLabel");
            this.sec1CaptionLabel.Name = "sec1CaptionLabel";
            // 
            // minPeriodCaptionLabel
            // 
            resources.ApplyResources(this.minPeriodCaptionLabel, "minPeriodCaptionLabel");
            this.minPeriodCaptionLabel.Name = "minPeriodCaptionLabel";
            // 
            // minDistanceCaptionLabel
            // 
            resources.ApplyResources(this.minDistanceCaptionLabel, "minDistanceCaptionLabel");
            this.minDistanceCaptionLabel.Name = "minDistanceCaptionLabel";
            // 
            // minAngleCaptionLabel
            // 
            resources.ApplyResources(this.minAngleCaptionLabel, "minAngleCaptionLabel");
            this.minAngleCaptionLabel.Name = "minAngleCaptionLabel";
            // 
            // minSavedRecordsCaptionLabel
            // 
            resources.ApplyResources(this.minSavedRecordsCaptionLabel, "minSavedRecordsCaptionLabel");
            this.minSavedRecordsCaptionLabel.Name = "minSavedRecordsCaptionLabel";
            // 
            // sendPeriodCaptionLabel
            // 
            resources.ApplyResources(this.sendPeriodCaptionLabel, "sendPeriodCaptionLabel");
            this.sendPeriodCaptionLabel.Name = "sendPeriodCaptionLabel";
            // 
            // minPeriodNumericUpDown
            // 
            resources.ApplyResources(this.minPeriodNumericUpDown, "minPeriodNumericUpDown");
            this.minPeriodNumericUpDown.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.minPeriodNumericUpDown.Name = "minPeriodNumericUpDown";
            // 
            // minDistanceNumericUpDown
            // 
            resources.ApplyResources(this.minDistanceNumericUpDown, "minDistanceNumericUpDown");
            this.minDistanceNumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.minDistanceNumericUpDown.Name = "minDistanceNumericUpDown";
            // 
            // minAngleNumericUpDown
            // 
            resources.ApplyResources(this.minAngleNumericUpDown, "minAngleNumericUpDown");
            this.minAngleNumericUpDown.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.minAngleNumericUpDown.Name = "minAngleNumericUpDown";
            // 
            // minSavedRecordsNumericUpDown
            // 
            resources.ApplyResources(this.minSavedRecordsNumericUpDown, "minSavedRecordsNumericUpDown");
            this.minSavedRecordsNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.minSavedRecordsNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.minSavedRecordsNumericUpDown.Name = "minSavedRecordsNumericUpDown";
            this.minSavedRecordsNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // sendPeriodNumericUpDown
            // 
            resources.ApplyResources(this.sendPeriodNumericUpDown, "sendPeriodNumericUpDown");
            this.sendPeriodNumericUpDown.Maximum = new decimal(new int[] {
            360000,
            0,
            0,
            0});
            this.sendPeriodNumericUpDown.Name = "sendPeriodNumericUpDown";
            // 
            // sec2CaptionLabel
            // 
            resources.ApplyResources(this.sec2CaptionLabel, "sec2CaptionLabel");
            this.sec2CaptionLabel.Name = "sec2CaptionLabel";
            // 
            // VechicleMovUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vehicleMovingCaptionLabel);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "VechicleMovUserControl";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minPeriodNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minDistanceNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minAngleNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minSavedRecordsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sendPeriodNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
