namespace FM11YXConfigurator.Configuration.ControlsEx
{
	partial class GreenDrivingSliderUserControl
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GreenDrivingSliderUserControl));
			this.trackBar1 = new System.Windows.Forms.TrackBar();
			this.valueCaptionLabel = new System.Windows.Forms.Label();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.unitsCaptionLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// trackBar1
			// 
			resources.ApplyResources(this.trackBar1, "trackBar1");
			this.trackBar1.Name = "trackBar1";
			this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBar1.Value = 2;
			// 
			// valueCaptionLabel
			// 
			resources.ApplyResources(this.valueCaptionLabel, "valueCaptionLabel");
			this.valueCaptionLabel.Name = "valueCaptionLabel";
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.valueCaptionLabel, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.unitsCaptionLabel, 2, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// unitsCaptionLabel
			// 
			resources.ApplyResources(this.unitsCaptionLabel, "unitsCaptionLabel");
			this.unitsCaptionLabel.Name = "unitsCaptionLabel";
			// 
			// GreenDrivingSliderUserControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.trackBar1);
			this.Name = "GreenDrivingSliderUserControl";
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		private System.Windows.Forms.TrackBar trackBar1;
		private System.Windows.Forms.Label valueCaptionLabel;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label unitsCaptionLabel;
	}
}
