namespace FM11YXConfigurator
{
	partial class ReadRecordsForm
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReadRecordsForm));
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.progressCaptionLabel = new System.Windows.Forms.Label();
			this.progressLabel = new System.Windows.Forms.Label();
			this.closeButton = new System.Windows.Forms.Button();
			this.stopButton = new System.Windows.Forms.Button();
			this.saveRecordsButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// progressBar1
			// 
			resources.ApplyResources(this.progressBar1, "progressBar1");
			this.progressBar1.Name = "progressBar1";
			// 
			// progressCaptionLabel
			// 
			resources.ApplyResources(this.progressCaptionLabel, "progressCaptionLabel");
			this.progressCaptionLabel.Name = "progressCaptionLabel";
			// 
			// progressLabel
			// 
			resources.ApplyResources(this.progressLabel, "progressLabel");
			this.progressLabel.Name = "progressLabel";
			// 
			// closeButton
			// 
			resources.ApplyResources(this.closeButton, "closeButton");
			this.closeButton.Name = "closeButton";
			this.closeButton.UseVisualStyleBackColor = true;
			this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
			// 
			// stopButton
			// 
			resources.ApplyResources(this.stopButton, "stopButton");
			this.stopButton.Name = "stopButton";
			this.stopButton.UseVisualStyleBackColor = true;
			this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
			// 
			// saveRecordsButton
			// 
			resources.ApplyResources(this.saveRecordsButton, "saveRecordsButton");
			this.saveRecordsButton.Name = "saveRecordsButton";
			this.saveRecordsButton.UseVisualStyleBackColor = true;
			this.saveRecordsButton.Click += new System.EventHandler(this.saveButton_Click);
			// 
			// ReadRecordsForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.stopButton);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.saveRecordsButton);
			this.Controls.Add(this.progressLabel);
			this.Controls.Add(this.progressCaptionLabel);
			this.Controls.Add(this.progressBar1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ReadRecordsForm";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Label progressCaptionLabel;
		private System.Windows.Forms.Label progressLabel;
		private System.Windows.Forms.Button closeButton;
		private System.Windows.Forms.Button stopButton;
		private System.Windows.Forms.Button saveRecordsButton;
	}
}
