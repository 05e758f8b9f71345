/*
 * Base panel for configuration pages. It holds the current Profile and hardware revision.
 * Assigning a non-null Profile clears the old bindings and then calls the virtual SetDataBindings,
 * while assigning null only clears them. Subclasses override SetDataBindings, ClearDataBindings
 * and EndEdit, and they subscribe to HardwareRevisionChanged to react to SetHardwareRevision.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using FM11YXConfigurator.Common;

namespace FM11YXConfigurator.Configuration
{
	public partial class ConfigurationPanelUserControl : UserControl
	{
		protected Profile _profile;
		private HardwareRevision _hardwareRevision;

		public ConfigurationPanelUserControl()
		{
			InitializeComponent();
		}

		public Profile Profile
		{
			get { return _profile; }
			set
			{
				_profile = value;

				if (_profile != null)
					AddDataBindings();
				else
					ClearDataBindings();
			}
		}

		/// <summary>
		/// Saves data. Call this method prior to save to registry
		/// </summary>
		public virtual void EndEdit()
		{
		}

		/// <summary>
		/// Adds bindings _profile to the controls.
		/// Used internally to set modification of control's data to update _profile memebrs
		/// </summary>
		protected void AddDataBindings()
		{
			// Off the UI thread, both steps are marshalled to the control's thread with Invoke.
			// Invoke blocks, so the clear still finishes before the set and old bindings never sit
			// next to new ones.
			if (InvokeRequired)
			{
				Invoke((MethodInvoker)ClearDataBindings);
				Invoke((MethodInvoker)SetDataBindings);
			}
			else
			{
				ClearDataBindings();
				SetDataBindings();
			}
		}

		/// <summary>
		/// Binds controls to the _profile data
		/// </summary>
		protected virtual void SetDataBindings()
		{
		}

		/// <summary>
		/// Clears databindings _profile
		/// </summary>
		protected virtual void ClearDataBindings()
		{
		}

		public void SetHardwareRevision(HardwareRevision hwRevision)
		{
			HardwareRevision = hwRevision;
		}

		/// <summary>
		/// Format turns a value into its string form only when the target property is a string.
		/// Parse converts text back by calling the desired type's static Parse(string,
		/// NumberStyles, IFormatProvider).
		/// </summary>
		protected static void SetBindingHandlers(Binding binding)
		{
			binding.Format += delegate(object sender, ConvertEventArgs e)
			                  {
			                  	if (e.DesiredType != typeof (string))
			                  		return;

			                  	e.Value = e.Value.ToString();
			                  };

			binding.Parse += delegate(object sender, ConvertEventArgs e)
			                 {
			                 	// If the desired type has no such Parse overload, method is null,
			                 	// and the call below throws inside the try.
			                 	var method = e.DesiredType.GetMethod("Parse", BindingFlags.Static | BindingFlags.Public, null,
			                 	                                     new[] { typeof(string), typeof(NumberStyles), typeof(IFormatProvider) }, null);
			                 	try
			                 	{
			                 		// A null provider means current-culture rules with
			                 		// NumberStyles.Float. For example, the text "abc" with an int
			                 		// target throws, and the catch stores 0.
			                 		e.Value = method.Invoke(e.DesiredType.TypeHandle, new object[] { e.Value.ToString(), NumberStyles.Float, null });
			                 	}
			                 	catch
			                 	{
			                 		e.Value = 0;
			                 	}
			                 };
		}

		protected HardwareRevision HardwareRevision
		{
			get { return _hardwareRevision; }
			private set
			{
				_hardwareRevision = value;
				// The event fires on every assignment, even when the revision has not changed.
				OnHardwareRevisionChanged();
			}
		}

		protected event EventHandler HardwareRevisionChanged;

		private void OnHardwareRevisionChanged()
		{
			EventHandler handler = HardwareRevisionChanged;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}
	}
}
