namespace FM11YXConfigurator.Configuration.ControlsEx
{
	partial class SmsEventUserControl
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmsEventUserControl));
			this.enableCheckBox = new System.Windows.Forms.CheckBox();
			this.smsNumberComboBox = new System.Windows.Forms.ComboBox();
			this.smsTextTextBox = new System.Windows.Forms.TextBox();
			this.smsTextCaptionLabel = new System.Windows.Forms.Label();
			this.smsNumberCaptionLabel = new System.Windows.Forms.Label();
			this.mainGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainGroupBox
			// 
			this.mainGroupBox.Controls.Add(this.smsNumberCaptionLabel);
			this.mainGroupBox.Controls.Add(this.enableCheckBox);
			this.mainGroupBox.Controls.Add(this.smsTextCaptionLabel);
			this.mainGroupBox.Controls.Add(this.smsTextTextBox);
			this.mainGroupBox.Controls.Add(this.smsNumberComboBox);
			resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
			// 
			// enableCheckBox
			// 
			resources.ApplyResources(this.enableCheckBox, "enableCheckBox");
			this.enableCheckBox.Checked = true;
			this.enableCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.enableCheckBox.Name = "enableCheckBox";
			this.enableCheckBox.UseVisualStyleBackColor = true;
			this.enableCheckBox.CheckedChanged += new System.EventHandler(this.enableCheckBox_CheckedChanged);
			// 
			// smsNumberComboBox
			// 
			this.smsNumberComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.smsNumberComboBox.FormattingEnabled = true;
			resources.ApplyResources(this.smsNumberComboBox, "smsNumberComboBox");
			this.smsNumberComboBox.Name = "smsNumberComboBox";
			// 
			// smsTextTextBox
			// 
			resources.ApplyResources(this.smsTextTextBox, "smsTextTextBox");
			this.smsTextTextBox.Name = "smsTextTextBox";
			this.smsTextTextBox.TextChanged += new System.EventHandler(this.smsTextTextBox_TextChanged);
			// 
			// smsTextCaptionLabel
			// 
			resources.ApplyResources(this.smsTextCaptionLabel, "smsTextCaptionLabel");
			this.smsTextCaptionLabel.Name = "smsTextCaptionLabel";
			// 
			// smsNumberCaptionLabel
			// 
			resources.ApplyResources(this.smsNumberCaptionLabel, "smsNumberCaptionLabel");
			this.smsNumberCaptionLabel.Name = "smsNumberCaptionLabel";
			// 
			// SmsEventUserControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "SmsEventUserControl";
			this.mainGroupBox.ResumeLayout(false);
			this.mainGroupBox.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.CheckBox enableCheckBox;
		private System.Windows.Forms.ComboBox smsNumberComboBox;
		private System.Windows.Forms.TextBox smsTextTextBox;
		private System.Windows.Forms.Label smsTextCaptionLabel;
		private System.Windows.Forms.Label smsNumberCaptionLabel;
	}
}
