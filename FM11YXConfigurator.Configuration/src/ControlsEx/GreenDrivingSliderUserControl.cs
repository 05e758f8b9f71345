/*
 * A slider that edits a decimal setting as whole trackbar steps of size _increment. Reading from
 * the data source divides by the increment and clamps the result to the trackbar range. Writing
 * back multiplies the position by the increment. Every move also refreshes the caption and commits
 * the BindingSource straight away.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace FM11YXConfigurator.Configuration.ControlsEx
{
	public partial class GreenDrivingSliderUserControl : UserControl
	{
		private BindingSource _bindingSource;
		private decimal _increment;

		public GreenDrivingSliderUserControl()
		{
			InitializeComponent();
			_increment = 1;

			trackBar1.ValueChanged += trackBar1_ValueChanged;
		}

		public int Value
		{
			get { return trackBar1.Value; }
			set { trackBar1.Value = value; }
		}

		public string UnitsLabel
		{
			set { unitsCaptionLabel.Text = value; }
		}

		public void EndEdit()
		{
			if (_bindingSource != null)
				_bindingSource.EndEdit();
		}

		public void SetDataBindings(BindingSource bindingSource, string dataMember)
		{
			_bindingSource = bindingSource;
			var binding = new Binding("Value", _bindingSource, dataMember, false, DataSourceUpdateMode.OnPropertyChanged);
			binding.Format += BindingFormat;
			binding.Parse += BindingParse;

			trackBar1.DataBindings.Add(binding);
		}

		public void ClearDataBindings()
		{
			trackBar1.DataBindings.Clear();
		}

		public void SetTrackBar(decimal highSensitivity, decimal lowSensitivity, decimal increment)
		{
			_increment = increment;
			// For example, high 0.5, low 3.0 and increment 0.25 give Minimum 2 and Maximum 12.
			// Convert.ToInt32 rounds non-integral quotients to the nearest even number.
			trackBar1.Minimum = Convert.ToInt32(highSensitivity/increment);
			trackBar1.Maximum = Convert.ToInt32(lowSensitivity/increment);

			// Refreshes the caption so it reflects the new increment.
			trackBar1_ValueChanged(this, null);
		}

		private void BindingFormat(object sender, ConvertEventArgs cevent)
		{
			// Clamping keeps out-of-range stored values from reaching TrackBar.Value, which throws
			// outside Minimum to Maximum. For example, 1.3 with increment 0.25 gives 5.2, which
			// becomes 5.
			int result = Convert.ToInt32(Convert.ToDecimal(cevent.Value)/_increment);

			if (result < trackBar1.Minimum) result = trackBar1.Minimum;
			if (result > trackBar1.Maximum) result = trackBar1.Maximum;

			cevent.Value = result;
		}

		private void BindingParse(object sender, ConvertEventArgs cevent)
		{
			var trackBar = (TrackBar) ((Binding) sender).Control;
			if (trackBar != null)
				cevent.Value = trackBar.Value*_increment;
		}

		private void trackBar1_ValueChanged(object sender, EventArgs e)
		{
			valueCaptionLabel.Text = (trackBar1.Value*_increment).ToString(CultureInfo.InvariantCulture);

			if (_bindingSource != null)
				_bindingSource.EndEdit();
		}
	}
}
