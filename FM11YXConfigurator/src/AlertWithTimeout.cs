/*
 * Shows a message in a topmost dialog that closes itself after about thirty seconds, with the
 * countdown shown on its close button. A timer started in the constructor ticks every 100 ms. Each
 * tick shows the remaining whole seconds and takes one interval off the remaining time. The first
 * tick that finds that time below zero closes the form. The button or Escape closes it sooner.
 */
namespace FM11YXConfigurator
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Property = FM11YXConfigurator.Properties.Resources;

    public class AlertWithTimeout : Form
    {
        private const int DefaultTimeout = 30;
        private const int DefaultTick = 100;
        readonly Timer _timer;
        /// <summary>
        /// Remaining time. It starts at 30 s and drops by the timer interval on each tick.
        /// </summary>
        TimeSpan _timeout;

        public AlertWithTimeout(string message)
        {
            InitializeComponent();
            _timeout = new TimeSpan(0, 0, DefaultTimeout);
            _timer = new Timer { Interval = DefaultTick };
            _timer.Tick += _timer_Tick;
            Message = message;
            _timer.Start();
        }

        private string Message { set { messageLabel.Text = value; } }

        void _timer_Tick(object sender, EventArgs e)
        {
            // Zero still counts down, so 30000 ms takes 301 ticks (showing 30 down to 0) to reach
            // -100. Tick 302 closes the form, about 30.2 s after start.
            if (_timeout.TotalMilliseconds >= 0)
            {
                closeButton.Text = string.Format(Property.ErrorFormCloseText, _timeout.Seconds);
                _timeout -= new TimeSpan(0, 0, 0, 0, _timer.Interval);
            }
            else
            {
                Close();
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The timer is created in code rather than in components, so it is disposed here.
            if (disposing)
                _timer.Dispose();

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(AlertWithTimeout));
            closeButton = new System.Windows.Forms.Button();
            messageLabel = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // closeButton
            // 
            resources.ApplyResources(closeButton, "closeButton");
            closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            closeButton.Name = "closeButton";
            closeButton.UseVisualStyleBackColor = true;
            closeButton.Click += new System.EventHandler(closeButton_Click);
            // 
            // messageLabel
            // 
            resources.ApplyResources(messageLabel, "messageLabel");
            messageLabel.Name = "messageLabel";
            // 
            // AlertWithTimeout
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = closeButton;
            Controls.Add(messageLabel);
            Controls.Add(closeButton);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AlertWithTimeout";
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            TopMost = true;
            ResumeLayout(false);
        }

        #endregion

        private IContainer components;
        private Button closeButton;
        private Label messageLabel;
    }
}
