namespace FM11YXConfigurator
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.loadDefaultToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.loadFileToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveFileToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.deviceToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.portToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.connectToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.resetToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.readProfileToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.writeProfileToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveListingToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.readRecordsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.firmwareToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.infoToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.periodicInfoTimer = new System.Windows.Forms.Timer();
            this.profileInfoPanel = new FM11YXConfigurator.Configuration.ProfileInfoPanelUserControl();
            this.pagesSplitContainer = new System.Windows.Forms.SplitContainer();
            this.pagesTreeView = new System.Windows.Forms.TreeView();
            this.mainStatusStrip = new System.Windows.Forms.StatusStrip();
            this.statusToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.mainToolStrip.SuspendLayout();
            this.pagesSplitContainer.Panel1.SuspendLayout();
            this.pagesSplitContainer.SuspendLayout();
            this.mainStatusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadDefaultToolStripButton,
            this.loadFileToolStripButton,
            this.saveFileToolStripButton,
            this.deviceToolStripSeparator,
            this.portToolStripComboBox,
            this.connectToolStripButton,
            this.readProfileToolStripButton,
            this.writeProfileToolStripButton,
            this.resetToolStripButton,
            this.saveListingToolStripButton,
            this.readRecordsToolStripButton,
            this.firmwareToolStripButton});
            this.mainToolStrip.Name = "mainToolStrip";
            // 
            // loadDefaultToolStripButton
            // 
            resources.ApplyResources(this.loadDefaultToolStripButton, "loadDefaultToolStripButton");
            this.loadDefaultToolStripButton.Name = "loadDefaultToolStripButton";
            this.loadDefaultToolStripButton.Click += new System.EventHandler(this.loadDefaultToolStripButton_Click);
            // 
            // loadFileToolStripButton
            // 
            resources.ApplyResources(this.loadFileToolStripButton, "loadFileToolStripButton");
            this.loadFileToolStripButton.Name = "loadFileToolStripButton";
            this.loadFileToolStripButton.Click += new System.EventHandler(this.loadFileToolStripButton_Click);
            // 
            // saveFileToolStripButton
            // 
            resources.ApplyResources(this.saveFileToolStripButton, "saveFileToolStripButton");
            this.saveFileToolStripButton.Name = "saveFileToolStripButton";
            this.saveFileToolStripButton.Click += new System.EventHandler(this.saveFileToolStripButton_Click);
            // 
            // portToolStripComboBox
            // 
            resources.ApplyResources(this.portToolStripComboBox, "portToolStripComboBox");
            this.portToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.portToolStripComboBox.Name = "portToolStripComboBox";
            this.portToolStripComboBox.DropDown += new System.EventHandler(this.portToolStripComboBox_DropDown);
            // 
            // connectToolStripButton
            // 
            this.connectToolStripButton.Name = "connectToolStripButton";
            this.connectToolStripButton.Click += new System.EventHandler(this.connectToolStripButton_Click);
            // 
            // resetToolStripButton
            // 
            resources.ApplyResources(this.resetToolStripButton, "resetToolStripButton");
            this.resetToolStripButton.Name = "resetToolStripButton";
            this.resetToolStripButton.Click += new System.EventHandler(this.resetToolStripButton_Click);
            // 
            // readProfileToolStripButton
            // 
            resources.ApplyResources(this.readProfileToolStripButton, "readProfileToolStripButton");
            this.readProfileToolStripButton.Name = "readProfileToolStripButton";
            this.readProfileToolStripButton.Click += new System.EventHandler(this.readProfileToolStripButton_Click);
            // 
            // writeProfileToolStripButton
            // 
            resources.ApplyResources(this.writeProfileToolStripButton, "writeProfileToolStripButton");
            this.writeProfileToolStripButton.Name = "writeProfileToolStripButton";
            this.writeProfileToolStripButton.Click += new System.EventHandler(this.writeProfileToolStripButton_Click);
            // 
            // saveListingToolStripButton
            // 
            resources.ApplyResources(this.saveListingToolStripButton, "saveListingToolStripButton");
            this.saveListingToolStripButton.Name = "saveListingToolStripButton";
            this.saveListingToolStripButton.Click += new System.EventHandler(this.saveListingToolStripButton_Click);
            // 
            // readRecordsToolStripButton
            // 
            resources.ApplyResources(this.readRecordsToolStripButton, "readRecordsToolStripButton");
            this.readRecordsToolStripButton.Name = "readRecordsToolStripButton";
            this.readRecordsToolStripButton.Click += new System.EventHandler(this.readRecordsToolStripButton_Click);
            // 
            // firmwareToolStripButton
            // 
            resources.ApplyResources(this.firmwareToolStripButton, "firmwareToolStripButton");
            this.firmwareToolStripButton.Name = "firmwareToolStripButton";
            this.firmwareToolStripButton.Click += new System.EventHandler(this.firmwareToolStripButton_Click);
            // 
            // periodicInfoTimer
            // 
            this.periodicInfoTimer.Interval = 10000;
            this.periodicInfoTimer.Tick += new System.EventHandler(this.periodicInfoTimer_Tick);
            // 
            // profileInfoPanel
            // 
            this.profileInfoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.profileInfoPanel.Name = "profileInfoPanel";
            this.profileInfoPanel.Height = 28;
            // 
            // pagesSplitContainer
            // 
            this.pagesSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagesSplitContainer.Name = "pagesSplitContainer";
            this.pagesSplitContainer.Panel1.Controls.Add(this.pagesTreeView);
            this.pagesSplitContainer.Panel1Collapsed = true;
            this.pagesSplitContainer.SplitterDistance = 200;
            // 
            // pagesTreeView
            // 
            this.pagesTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagesTreeView.HideSelection = false;
            this.pagesTreeView.Name = "pagesTreeView";
            this.pagesTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.pagesTreeView_AfterSelect);
            // 
            // mainStatusStrip
            // 
            this.mainStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusToolStripStatusLabel,
            this.infoToolStripStatusLabel});
            this.mainStatusStrip.Name = "mainStatusStrip";
            // 
            // statusToolStripStatusLabel
            // 
            this.statusToolStripStatusLabel.Name = "statusToolStripStatusLabel";
            this.statusToolStripStatusLabel.Spring = true;
            this.statusToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // infoToolStripStatusLabel
            // 
            this.infoToolStripStatusLabel.Name = "infoToolStripStatusLabel";
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pagesSplitContainer);
            this.Controls.Add(this.profileInfoPanel);
            this.Controls.Add(this.mainToolStrip);
            this.Controls.Add(this.mainStatusStrip);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.pagesSplitContainer.Panel1.ResumeLayout(false);
            this.pagesSplitContainer.ResumeLayout(false);
            this.mainStatusStrip.ResumeLayout(false);
            this.mainStatusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripButton loadDefaultToolStripButton;
        private System.Windows.Forms.ToolStripButton loadFileToolStripButton;
        private System.Windows.Forms.ToolStripButton saveFileToolStripButton;
        private System.Windows.Forms.ToolStripSeparator deviceToolStripSeparator;
        private System.Windows.Forms.ToolStripComboBox portToolStripComboBox;
        private System.Windows.Forms.ToolStripButton connectToolStripButton;
        private System.Windows.Forms.ToolStripButton resetToolStripButton;
        private System.Windows.Forms.ToolStripButton readProfileToolStripButton;
        private System.Windows.Forms.ToolStripButton writeProfileToolStripButton;
        private System.Windows.Forms.ToolStripButton saveListingToolStripButton;
        private System.Windows.Forms.ToolStripButton readRecordsToolStripButton;
        private System.Windows.Forms.ToolStripButton firmwareToolStripButton;
        private System.Windows.Forms.ToolStripStatusLabel infoToolStripStatusLabel;
        private System.Windows.Forms.Timer periodicInfoTimer;
        private FM11YXConfigurator.Configuration.ProfileInfoPanelUserControl profileInfoPanel;
        private System.Windows.Forms.SplitContainer pagesSplitContainer;
        private System.Windows.Forms.TreeView pagesTreeView;
        private System.Windows.Forms.StatusStrip mainStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel statusToolStripStatusLabel;
    }
}
