/*
 * Edits one row of the profile's SmsEvent table, chosen by position. The number list comes from
 * the Eventnum table. The checkbox, the selected number index and the text are bound through a
 * BindingSource, and each binding writes back as soon as its property changes. Unchecking disables
 * the other two editors. Typed text is reduced to ASCII without commas.
 */
using System.Windows.Forms;
using FM11YXConfigurator.Common;
using System.Text;
using System;

namespace FM11YXConfigurator.Configuration.ControlsEx
{
	public partial class SmsEventUserControl : ConfigurationPanelUserControl, IConfigurationControl
	{
		private BindingSource _bindingSource;
		private Profile _prof;

		public SmsEventUserControl()
		{
			InitializeComponent();
		}

		public override void EndEdit()
		{
			base.EndEdit();

			if (_bindingSource != null)
				_bindingSource.EndEdit();
		}

		public int Position
		{
			set
			{
				if (_bindingSource != null)
					_bindingSource.Position = value;
			}
		}

		public void SetDataBindings(Profile profile, int position)
		{
			_prof = profile;

			// DataSource is cleared before Items.Clear because WinForms does not allow editing
			// Items while a DataSource is set.
			smsNumberComboBox.DataSource = null;
			smsNumberComboBox.Items.Clear();
			if (_prof != null)
			{
				smsNumberComboBox.DisplayMember = "AuthPhoneNum";
				smsNumberComboBox.ValueMember = "EventnumId";
				smsNumberComboBox.DataSource = _prof.Eventnum;
				smsNumberComboBox.MaxDropDownItems = _prof.Eventnum.Rows.Count;
			}

			base.SetDataBindings();

			if (_prof == null)
				return;

			// The inherited Profile setter calls the parameterless SetDataBindings, which this
			// class does not override. Bindings for this control are therefore made only through
			// this method.
			_bindingSource = new BindingSource(_prof.SmsEvent, string.Empty) { Position = position };

			enableCheckBox.Refresh();
			enableCheckBox.DataBindings.Add("Checked", _bindingSource, "Enable");
			enableCheckBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

			smsNumberComboBox.Refresh();
			// Bound by SelectedIndex, so NumberIndex stores the position in the Eventnum list, not
			// its EventnumId.
			smsNumberComboBox.DataBindings.Add("SelectedIndex", _bindingSource, "NumberIndex");
			smsNumberComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

			smsTextTextBox.Refresh();
			smsTextTextBox.DataBindings.Add("Text", _bindingSource, "Text");
			smsTextTextBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
		}

		/// <summary>
		/// Public entry point to the protected ClearDataBindings.
		/// </summary>
		public void _ClearDataBindings()
		{
			ClearDataBindings();
		}

		protected override void ClearDataBindings()
		{
			base.ClearDataBindings();

			enableCheckBox.DataBindings.Clear();
			smsNumberComboBox.DataBindings.Clear();
			smsTextTextBox.DataBindings.Clear();
		}

		private void enableCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			smsNumberComboBox.Enabled = enableCheckBox.Checked;
			smsTextTextBox.Enabled = enableCheckBox.Checked;
		}

		private void smsTextTextBox_TextChanged(object sender, EventArgs e)
		{
			// Every removed character moves the caret back by one. For example, typing a comma at
			// the end of "ab" gives "ab," with the caret at 3, which becomes "ab" with the caret
			// at 2. Math.Max keeps the caret from going below 0.
			int currentCaretPos = smsTextTextBox.SelectionStart;

			string content = smsTextTextBox.Text;
			var sb = new StringBuilder();
			foreach (var c in content)
			{
				if (c < 128 && c != ',')
				{
					sb.Append(c);
				}
				else
				{
					currentCaretPos--;
				}
			}

			smsTextTextBox.Text = sb.ToString();
			smsTextTextBox.SelectionStart = Math.Max(0, currentCaretPos);
		}
	}
}
