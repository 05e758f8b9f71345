/*
 * Hosts three numeric boxes for recording settings while the vehicle is stopped and clamps each to
 * its limits as the user types, using the same constructor-then-handler pattern as the movement
 * control.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using FM11YXConfigurator.Configuration.Properties;

namespace FM11YXConfigurator.Configuration.ControlsEx
{
    /// <summary>
    /// Vechicle stop control
    /// </summary>
    public partial class VechicleStopUserControl : UserControl
    {
        /// <summary>
        /// Loads vechicle stop user control
        /// </summary>
        public VechicleStopUserControl()
        {
            // Creates the controls first; the limits assigned below then replace the designer's,
            // so the send period's maximum becomes 2,592,000 (30 days in seconds).
            InitializeComponent();
            
            minPeriodNumericUpDown.Minimum = 0;
            minPeriodNumericUpDown.Maximum = (60*60*24*30);
            minPeriodNumericUpDown.TextChanged += numericUpDown_TextChanged;

            minSavedRecordsNumericUpDown.Minimum = 1;
            minSavedRecordsNumericUpDown.Maximum = 255;
            minSavedRecordsNumericUpDown.TextChanged += numericUpDown_TextChanged;

            sendPeriodNumericUpDown.Minimum = 0;
            sendPeriodNumericUpDown.Maximum = (60*60*24*30);
            sendPeriodNumericUpDown.TextChanged += numericUpDown_TextChanged;

            defaultToolTip.SetToolTip(minSavedRecordsCaptionLabel, Resources.ToolTip_MinSavedRecords);
        }

        private void numericUpDown_TextChanged(object sender, EventArgs e)
        {
            var nud = sender as NumericUpDown;
            long value;
            if (nud != null && (long.TryParse(nud.Text, out value)))
            {
                // The bound is written back as invariant-culture text, re-raising TextChanged once
                // with an in-range value that stops the loop. Example: "0" in the saved-records
                // box becomes "1".
                if (value < nud.Minimum)
                    nud.Text = nud.Minimum.ToString(CultureInfo.InvariantCulture);
                else if (value > nud.Maximum)
                    nud.Text = nud.Maximum.ToString(CultureInfo.InvariantCulture);
            }
        }
    }
}
