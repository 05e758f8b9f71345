namespace FM11YXConfigurator.Configuration
{
    partial class OperatorListUserControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperatorListUserControl));
            this.opListHead1TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.homeOperatorCodeCaptionLabel = new System.Windows.Forms.Label();
            this.homeOperatorCodeTextBox = new System.Windows.Forms.TextBox();
            this.preferedOperatorListCaptionLabel = new System.Windows.Forms.Label();
            this.homeOperatorToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.operatorsNumberedDataGridView = new FM11YXConfigurator.Configuration.ControlsEx.NumberedDataGridView();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.timeStepCaptionLabel = new System.Windows.Forms.Label();
            this.timeStepNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mainGroupBox.SuspendLayout();
            this.opListHead1TableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.operatorsNumberedDataGridView)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeStepNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.tableLayoutPanel1);
            this.mainGroupBox.Controls.Add(this.operatorsNumberedDataGridView);
            this.mainGroupBox.Controls.Add(this.preferedOperatorListCaptionLabel);
            this.mainGroupBox.Controls.Add(this.opListHead1TableLayoutPanel);
            resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
            // 
            // opListHead1TableLayoutPanel
            // 
            resources.ApplyResources(this.opListHead1TableLayoutPanel, "opListHead1TableLayoutPanel");
            this.opListHead1TableLayoutPanel.Controls.Add(this.homeOperatorCodeCaptionLabel, 0, 0);
            this.opListHead1TableLayoutPanel.Controls.Add(this.homeOperatorCodeTextBox, 1, 0);
            this.opListHead1TableLayoutPanel.Name = "opListHead1TableLayoutPanel";
            // 
            // homeOperatorCodeCaptionLabel
            // 
            resources.ApplyResources(this.homeOperatorCodeCaptionLabel, "homeOperatorCodeCaptionLabel");
            this.homeOperatorCodeCaptionLabel.Name = "homeOperatorCodeCaptionLabel";
            // 
            // homeOperatorCodeTextBox
            // 
            resources.ApplyResources(this.homeOperatorCodeTextBox, "homeOperatorCodeTextBox");
            this.homeOperatorCodeTextBox.Name = "homeOperatorCodeTextBox";
            // 
            // preferedOperatorListCaptionLabel
            // 
            resources.ApplyResources(this.preferedOperatorListCaptionLabel, "preferedOperatorListCaptionLabel");
            this.preferedOperatorListCaptionLabel.Name = "preferedOperatorListCaptionLabel";
            // 
            // operatorsNumberedDataGridView
            // 
            this.operatorsNumberedDataGridView.AllowUserToAddRows = false;
            this.operatorsNumberedDataGridView.AllowUserToDeleteRows = false;
            this.operatorsNumberedDataGridView.AllowUserToResizeColumns = false;
            this.operatorsNumberedDataGridView.AllowUserToResizeRows = false;
            resources.ApplyResources(this.operatorsNumberedDataGridView, "operatorsNumberedDataGridView");
            this.operatorsNumberedDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.operatorsNumberedDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Code});
            this.operatorsNumberedDataGridView.Name = "operatorsNumberedDataGridView";
            this.operatorsNumberedDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.operatorsNumberedDataGridView_KeyDown);
            // 
            // Code
            // 
            this.Code.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Code.DataPropertyName = "Code";
            resources.ApplyResources(this.Code, "Code");
            this.Code.MaxInputLength = 7;
            this.Code.Name = "Code";
            this.Code.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.timeStepCaptionLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.timeStepNumericUpDown, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // timeStepCaptionLabel
            // 
            resources.ApplyResources(this.timeStepCaptionLabel, "timeStepCaptionLabel");
            this.timeStepCaptionLabel.Name = "timeStepCaptionLabel";
            // 
            // timeStepNumericUpDown
            // 
            resources.ApplyResources(this.timeStepNumericUpDown, "timeStepNumericUpDown");
            this.timeStepNumericUpDown.Name = "timeStepNumericUpDown";
            // 
            // OperatorListUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "OperatorListUserControl";
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            this.opListHead1TableLayoutPanel.ResumeLayout(false);
            this.opListHead1TableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.operatorsNumberedDataGridView)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeStepNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel opListHead1TableLayoutPanel;
        private System.Windows.Forms.Label homeOperatorCodeCaptionLabel;
        private System.Windows.Forms.Label preferedOperatorListCaptionLabel;
        private System.Windows.Forms.TextBox homeOperatorCodeTextBox;
        private System.Windows.Forms.ToolTip homeOperatorToolTip;
        private ControlsEx.NumberedDataGridView operatorsNumberedDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn Code;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label timeStepCaptionLabel;
        private System.Windows.Forms.NumericUpDown timeStepNumericUpDown;

    }
}
