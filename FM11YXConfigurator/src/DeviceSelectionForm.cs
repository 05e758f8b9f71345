/*
 * Collects controls added one by one into a flow panel. A running count is shown in the status
 * strip. A supported-version pattern, built from the version passed to the constructor, is shown
 * in a label. Each AddDevice call places the control, then raises the count, updates the label and
 * raises DeviceAdded, so handlers already see the new DeviceCount.
 */
namespace FM11YXConfigurator
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Windows.Forms;

    public class DeviceSelectionForm : Form
    {
        public delegate void DeviceAddedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// The number of AddDevice calls so far; nothing shown here lowers it.
        /// </summary>
        private int _deviceCount;
        private readonly System.Version _configuratorVersion;

        public DeviceSelectionForm(Version configuratorVersion)
        {
            InitializeComponent();
            _configuratorVersion = configuratorVersion;
            _deviceCount = 0;
            UpdateSupportedVersionLabel();
        }

        private void UpdateSupportedVersionLabel()
        {
            // Only Minor and Build are shown, each as two uppercase hex digits, followed by a
            // literal xx. For example, Minor 1 and Build 10 give 01,0A,xx.
            supportedVersionLabel.Text = string.Format("{0:X2},{1:X2},xx", ConfiguratorVersion.Minor, ConfiguratorVersion.Build);
        }

        protected virtual void OnDeviceAdded()
        {
            _deviceCount++;
            // The invariant culture keeps the count as plain digits whatever the user's locale.
            deviceFoundCount.Text = DeviceCount.ToString(CultureInfo.InvariantCulture);

            // With no subscribers the event is null, so nothing is raised.
            if (DeviceAdded != null)
            {
                DeviceAdded(this, new EventArgs());
            }
        }

        private Version ConfiguratorVersion { get { return _configuratorVersion; } }
        public int DeviceCount { get { return _deviceCount; } }

        public event DeviceAddedEventHandler DeviceAdded;

        public void AddDevice(Control control)
        {
            ControlContainerFlowLayoutPanel.Controls.Add(control);
            OnDeviceAdded();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceSelectionForm));
            ControlContainerFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            deviceFoundStatusStrip = new System.Windows.Forms.StatusStrip();
            deviceFoundToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            deviceFoundCount = new System.Windows.Forms.ToolStripStatusLabel();
            supportedVersionsCaptionLabel = new System.Windows.Forms.Label();
            supportedVersionLabel = new System.Windows.Forms.Label();
            deviceFoundStatusStrip.SuspendLayout();
            SuspendLayout();
            // 
            // ControlContainerFlowLayoutPanel
            // 
            resources.ApplyResources(ControlContainerFlowLayoutPanel, "ControlContainerFlowLayoutPanel");
            ControlContainerFlowLayoutPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            ControlContainerFlowLayoutPanel.Name = "ControlContainerFlowLayoutPanel";
            // 
            // deviceFoundStatusStrip
            // 
            deviceFoundStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            deviceFoundToolStripStatusLabel,
            deviceFoundCount});
            resources.ApplyResources(deviceFoundStatusStrip, "deviceFoundStatusStrip");
            deviceFoundStatusStrip.Name = "deviceFoundStatusStrip";
            // 
            // deviceFoundToolStripStatusLabel
            // 
            deviceFoundToolStripStatusLabel.Name = "deviceFoundToolStripStatusLabel";
            resources.ApplyResources(deviceFoundToolStripStatusLabel, "deviceFoundToolStripStatusLabel");
            // 
            // deviceFoundCount
            // 
            deviceFoundCount.Name = "deviceFoundCount";
            resources.ApplyResources(deviceFoundCount, "deviceFoundCount");
            // 
            // supportedVersionsCaptionLabel
            // 
            resources.ApplyResources(supportedVersionsCaptionLabel, "supportedVersionsCaptionLabel");
            supportedVersionsCaptionLabel.Name = "supportedVersionsCaptionLabel";
            // 
            // supportedVersionLabel
            // 
            resources.ApplyResources(supportedVersionLabel, "supportedVersionLabel");
            supportedVersionLabel.Name = "supportedVersionLabel";
            // 
            // DeviceSelectionForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(supportedVersionLabel);
            Controls.Add(supportedVersionsCaptionLabel);
            Controls.Add(deviceFoundStatusStrip);
            Controls.Add(ControlContainerFlowLayoutPanel);
            Name = "DeviceSelectionForm";
            deviceFoundStatusStrip.ResumeLayout(false);
            deviceFoundStatusStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        private IContainer components;
        private FlowLayoutPanel ControlContainerFlowLayoutPanel;
        private StatusStrip deviceFoundStatusStrip;
        private ToolStripStatusLabel deviceFoundToolStripStatusLabel;
        private ToolStripStatusLabel deviceFoundCount;
        private Label supportedVersionsCaptionLabel;
        private Label supportedVersionLabel;
    }
}
