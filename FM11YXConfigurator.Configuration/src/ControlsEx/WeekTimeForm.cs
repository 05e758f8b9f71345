/*
 * Dialog that edits a weekly schedule passed in as a string. The constructor sizes the form from
 * application settings, sets the caption, then parses the string into the embedded week-time
 * control. Save serializes the control back into WeekTimeString and closes with OK; Cancel closes
 * and leaves WeekTimeString as the string originally given.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FM11YXConfigurator.Common;

namespace FM11YXConfigurator.Configuration.ControlsEx
{
    public partial class WeekTimeForm : Form
    {
        public WeekTimeForm(String strWeekTime, String title)
        {
            InitializeComponent();

            Width = Configuration.Properties.Settings.Default.WeekFormWidth;
            Height = Configuration.Properties.Settings.Default.WeekFormHeight;

            MinimumSize = new Size(Configuration.Properties.Settings.Default.WeekFormMinimumWidth,
                                   Configuration.Properties.Settings.Default.WeekFormMinimumHeight);

            MaximumSize = new Size(Configuration.Properties.Settings.Default.WeekFormMaximumWidth,
                                   Configuration.Properties.Settings.Default.WeekFormMaximumHeight);

            this.Text = title;
            SetWeekTime(strWeekTime);
        }

        /// <summary>
        /// Sealed pass-through overrides: no derived class can replace them, so the constructor's
        /// assignments always reach the Form base behaviour.
        /// </summary>
        public override sealed string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        public override sealed Size MaximumSize
        {
            get { return base.MaximumSize; }
            set { base.MaximumSize = value; }
        }

        public override sealed Size MinimumSize
        {
            get { return base.MinimumSize; }
            set { base.MinimumSize = value; }
        }

        private void SetWeekTime(String strWeekTime)
        {
            // Kept as given, so a cancelled dialog hands back the caller's original string.
            this.WeekTimeString = strWeekTime;
            mainWeekTimeUserControl.WeekTime = WeekTimeConverter.String2WeekTime(strWeekTime);
        }

        private void UpdateWeekTimeString()
        {
            // Only Save calls this, so edits in the control reach WeekTimeString only when
            // confirmed.
            this.WeekTimeString = WeekTimeConverter.WeekTime2String(mainWeekTimeUserControl.WeekTime);
        }

        public String WeekTimeString { get; private set; }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close makes ShowDialog return Cancel to the caller.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            UpdateWeekTimeString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }


    }
}
