/*
 * Hosts five numeric boxes for movement-based recording settings and keeps each within its limits
 * while the user types. The constructor replaces the designer's limits with its own, then routes
 * every box's TextChanged to one shared handler that snaps out-of-range entries to the nearest
 * bound.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using FM11YXConfigurator.Configuration.Properties;

namespace FM11YXConfigurator.Configuration.ControlsEx
{
    /// <summary>
    /// Vechicle moving user control
    /// </summary>
    public partial class VechicleMovUserControl : UserControl
    {
        /// <summary>
        /// Loads vechicle moving user control
        /// </summary>
        public VechicleMovUserControl()
        {
            // Must run first, because it creates the boxes and tooltip; the limits set afterwards
            // override the designer's, so the angle box ends up capped at 180, not 360.
            InitializeComponent();
            minPeriodNumericUpDown.Minimum = 0;
            // 30 days in seconds: 60*60*24*30 = 2,592,000.
            minPeriodNumericUpDown.Maximum = (60 * 60 * 24 * 30);
            minPeriodNumericUpDown.TextChanged += numericUpDown_TextChanged;

            minDistanceNumericUpDown.Minimum = 0;
            minDistanceNumericUpDown.Maximum = 0x0000FFFF;
            minDistanceNumericUpDown.TextChanged += numericUpDown_TextChanged;

            minAngleNumericUpDown.Minimum = 0;
            minAngleNumericUpDown.Maximum = 180;
            minAngleNumericUpDown.TextChanged += numericUpDown_TextChanged;

            minSavedRecordsNumericUpDown.Minimum = 1;
            minSavedRecordsNumericUpDown.Maximum = 255;
            minSavedRecordsNumericUpDown.TextChanged += numericUpDown_TextChanged;

            sendPeriodNumericUpDown.Minimum = 0;
            sendPeriodNumericUpDown.Maximum = (60 * 60 * 24 * 30);
            sendPeriodNumericUpDown.TextChanged += numericUpDown_TextChanged;

            defaultToolTip.SetToolTip(minSavedRecordsCaptionLabel, Resources.ToolTip_MinSavedRecords);
        }

        private void numericUpDown_TextChanged(object sender, EventArgs e)
        {
            var nud = sender as NumericUpDown;
            long value;
            if (nud != null && (long.TryParse(nud.Text, out value)))
            {
                // Writing Text raises TextChanged once more, but the value is then in range, so
                // nothing changes. Non-numeric text or text beyond long is left as typed. Example:
                // typing 200 in the angle box becomes "180".
                if (value < nud.Minimum)
                    nud.Text = nud.Minimum.ToString(CultureInfo.InvariantCulture);
                else if (value > nud.Maximum)
                    nud.Text = nud.Maximum.ToString(CultureInfo.InvariantCulture);
            }
        }
    }
}
