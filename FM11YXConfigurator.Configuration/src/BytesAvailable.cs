using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using FM11YXConfigurator.Common;
using FM11YXConfigurator.Configuration.Properties;

namespace FM11YXConfigurator.Configuration
{
	///<summary>
	/// Считает количество доступных байтов для конфигурирования в зависимости от того включены различные фичи или нет.
	///</summary>
	public static class BytesAvailable
	{
		private static Profile _profile;

		public static HardwareRevision HardwareRevision { get; set; }

		/// <summary>
		/// Runs the space check and, on overflow, warns and resets the control that triggered it: a
		/// ComboBox goes back to index 0, a CheckBox is unchecked. Other control types are left as
		/// they are.
		/// </summary>
		public static void CheckBytesAvailable(Profile profile, Control control)
		{
			_profile = profile;

			if (CalcBytesAvailable(profile) < 0)
			{
				MessageBox.Show(Resources.NotEnoughSpace);

				if (control is ComboBox)
					(control as ComboBox).SelectedIndex = 0;
				else if (control is CheckBox)
					(control as CheckBox).Checked = false;
			}
		}

		public static int CalcBytesAvailable(Profile profile)
		{
			_profile = profile;
			return CalcBytesAvailable();
		}

		public static int CalcBytesAvailable()
		{
			int bytesUsed = 0;

			if (HardwareRevision == null)
				return 0;

			var ios = (IOSection)ConfigurationManager.GetSection(HardwareRevision.IoSectionName);
			foreach (IOElement io in ios.IOs)
			{
				if (_profile == null)
					return 0;

				// Each configured IO must have exactly one matching row in the profile; [0] throws
				// when none exists.
				DataRow ioRow = _profile.IO.Select("IOId=" + io.Id)[0];

				var status = (IOStatus)Enum.ToObject(typeof(IOStatus), ioRow["Enable"]);

				// Enabled costs the element's full Size, Disabled costs nothing, and any other status
				// costs one byte.
				switch (status)
				{
					case IOStatus.Enabled:
						bytesUsed += io.Size;
						break;
					case IOStatus.Disabled:
						continue;
					default:
						bytesUsed++;
						break;
				}
			}

			// The record holds 84 bytes. For example, two Enabled inputs of size 4 plus three inputs
			// in another non-Disabled state use 11 bytes, which leaves 73. A negative result means the
			// record is over budget.
			return 84 - bytesUsed;
		}
	}
}
