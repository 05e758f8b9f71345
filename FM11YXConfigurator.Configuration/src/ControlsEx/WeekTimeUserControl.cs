using System.Windows.Forms;
using FM11YXConfigurator.Common;
using FM11YXConfigurator.Configuration.Properties;

namespace FM11YXConfigurator.Configuration.ControlsEx
{
    /// <summary>
    /// Edits a WeekTime: a check box for each bit of its week day byte, and its ten-minute time
    /// slots in a grid.
    /// </summary>
    public class WeekTimeUserControl : UserControl
    {
        private readonly CheckBox[] _dayCheckBoxes = new CheckBox[8];
        private readonly DataGridView _timeGridView = new DataGridView
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        private WeekTime _weekTime;

        public WeekTimeUserControl()
        {
            var daysPanel = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            for (int day = 0; day < _dayCheckBoxes.Length; day++)
            {
                var bit = day;
                _dayCheckBoxes[day] = new CheckBox { AutoSize = true, Text = Resources.ResourceManager.GetString("ByteDescription_" + day, Resources.Culture) };
                _dayCheckBoxes[day].CheckedChanged += (s, e) =>
                {
                    if (_weekTime != null) _weekTime.SetWeekDay(bit, _dayCheckBoxes[bit].Checked);
                };
                daysPanel.Controls.Add(_dayCheckBoxes[day]);
            }
            Controls.Add(_timeGridView);
            Controls.Add(daysPanel);
        }

        /// <summary>
        /// The schedule being edited; changes go straight into it.
        /// </summary>
        public WeekTime WeekTime
        {
            get { return _weekTime; }
            set
            {
                _weekTime = null;
                for (int day = 0; day < _dayCheckBoxes.Length; day++)
                    _dayCheckBoxes[day].Checked = value != null && value.WeekDays[day];
                _weekTime = value;
                _timeGridView.DataSource = value == null ? null : value.TimeDataTable;
                if (value != null) _timeGridView.Columns["Time"].ReadOnly = true;
            }
        }
    }
}
