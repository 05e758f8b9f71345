using System;
using System.Windows.Forms;
using FM11YXConfigurator.Configuration.ControlsEx;
using FM11YXConfigurator.Configuration.Properties;

namespace FM11YXConfigurator.Configuration
{
    /// <summary>
    /// A data acquisition mode page: the sModes row of the vehicle on stop and that of the vehicle
    /// moving, with the SMS week time of each. Derived pages set which rows they show.
    /// </summary>
    public class DamUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        private readonly VechicleStopUserControl _stopControl = new VechicleStopUserControl { Dock = DockStyle.Top };
        private readonly VechicleMovUserControl _movingControl = new VechicleMovUserControl { Dock = DockStyle.Top };
        private BindingSource _onStopBindingSource;
        private BindingSource _onMovingBindingSource;

        public DamUserControl()
        {
            var onStopWeekTimeButton = new Button { Text = Resources.OnStopSmsWeekTimeSettings, AutoSize = true, Dock = DockStyle.Top };
            var onMovingWeekTimeButton = new Button { Text = Resources.OnMovingSmsWeekTimeSettings, AutoSize = true, Dock = DockStyle.Top };
            onStopWeekTimeButton.Click += (s, e) => EditWeekTime(_onStopBindingSource, Resources.OnStopSmsWeekTimeSettings);
            onMovingWeekTimeButton.Click += (s, e) => EditWeekTime(_onMovingBindingSource, Resources.OnMovingSmsWeekTimeSettings);

            mainGroupBox.Controls.AddRange(new Control[] { onMovingWeekTimeButton, _movingControl, onStopWeekTimeButton, _stopControl });
        }

        protected int OnStopBindingSourcePosition { get; set; }

        protected int OnMovingBindingSourcePosition { get; set; }

        public override void EndEdit()
        {
            base.EndEdit();
            if (_onStopBindingSource != null) _onStopBindingSource.EndEdit();
            if (_onMovingBindingSource != null) _onMovingBindingSource.EndEdit();
        }

        protected override void SetDataBindings()
        {
            base.SetDataBindings();

            _onStopBindingSource = new BindingSource(_profile.sModes, string.Empty) { Position = OnStopBindingSourcePosition };
            Bind(_stopControl.minPeriodNumericUpDown, _onStopBindingSource, "MinPeriod");
            Bind(_stopControl.minSavedRecordsNumericUpDown, _onStopBindingSource, "MinSavedRecords");
            Bind(_stopControl.sendPeriodNumericUpDown, _onStopBindingSource, "SendPeriod");

            _onMovingBindingSource = new BindingSource(_profile.sModes, string.Empty) { Position = OnMovingBindingSourcePosition };
            Bind(_movingControl.minPeriodNumericUpDown, _onMovingBindingSource, "MinPeriod");
            Bind(_movingControl.minDistanceNumericUpDown, _onMovingBindingSource, "MinDistance");
            Bind(_movingControl.minAngleNumericUpDown, _onMovingBindingSource, "MinAngle");
            Bind(_movingControl.minSavedRecordsNumericUpDown, _onMovingBindingSource, "MinSavedRecords");
            Bind(_movingControl.sendPeriodNumericUpDown, _onMovingBindingSource, "SendPeriod");
        }

        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();
            foreach (var control in new Control[]
                     {
                         _stopControl.minPeriodNumericUpDown, _stopControl.minSavedRecordsNumericUpDown, _stopControl.sendPeriodNumericUpDown,
                         _movingControl.minPeriodNumericUpDown, _movingControl.minDistanceNumericUpDown, _movingControl.minAngleNumericUpDown,
                         _movingControl.minSavedRecordsNumericUpDown, _movingControl.sendPeriodNumericUpDown
                     })
            {
                control.DataBindings.Clear();
            }
        }

        private static void Bind(NumericUpDown control, BindingSource source, string column)
        {
            SetBindingHandlers(control.DataBindings.Add("Text", source, column, false, DataSourceUpdateMode.OnPropertyChanged));
        }

        private static void EditWeekTime(BindingSource source, string title)
        {
            if (source == null || source.Current == null)
                return;

            var row = ((System.Data.DataRowView)source.Current).Row;
            using (var weekTimeForm = new WeekTimeForm((string)row["SmsWeekTime"], title))
            {
                if (weekTimeForm.ShowDialog() == DialogResult.OK)
                    row["SmsWeekTime"] = weekTimeForm.WeekTimeString;
            }
        }
    }
}
