namespace FM11YXConfigurator
{
    partial class UnlockForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UnlockForm));
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.unlockCodeCaptionLabel = new System.Windows.Forms.Label();
            this.unlockCodeTextBox = new System.Windows.Forms.TextBox();
            this.unlockErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.codeCaptionLabel = new System.Windows.Forms.Label();
            this.codeTextBox = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.unlockErrorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // unlockCodeCaptionLabel
            // 
            resources.ApplyResources(this.unlockCodeCaptionLabel, "unlockCodeCaptionLabel");
            this.unlockCodeCaptionLabel.Name = "unlockCodeCaptionLabel";
            // 
            // unlockCodeTextBox
            // 
            resources.ApplyResources(this.unlockCodeTextBox, "unlockCodeTextBox");
            this.unlockCodeTextBox.Name = "unlockCodeTextBox";
            this.unlockCodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.unlockTextBox_KeyDown);
            // 
            // unlockErrorProvider
            // 
            this.unlockErrorProvider.ContainerControl = this;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.codeCaptionLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.unlockCodeCaptionLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.unlockCodeTextBox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.codeTextBox, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // codeCaptionLabel
            // 
            resources.ApplyResources(this.codeCaptionLabel, "codeCaptionLabel");
            this.codeCaptionLabel.Name = "codeCaptionLabel";
            // 
            // codeTextBox
            // 
            resources.ApplyResources(this.codeTextBox, "codeTextBox");
            this.codeTextBox.Name = "codeTextBox";
            this.codeTextBox.ReadOnly = true;
            // 
            // UnlockForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "UnlockForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            ((System.ComponentModel.ISupportInitialize)(this.unlockErrorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Label unlockCodeCaptionLabel;
        private System.Windows.Forms.TextBox unlockCodeTextBox;
        private System.Windows.Forms.ErrorProvider unlockErrorProvider;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label codeCaptionLabel;
        private System.Windows.Forms.TextBox codeTextBox;
    }
}
