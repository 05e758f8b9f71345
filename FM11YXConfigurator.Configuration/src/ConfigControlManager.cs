/*
 * A single shared instance, built when the type is first used, creates one control per description
 * in Settings.ConfigControls and keys it by its ControlType. SetProfile, DropProfile and
 * CommitData pass their call to every stored control that is a ConfigurationPanelUserControl, and
 * then to the simple control registered through SetSimpleCfgControl. SetHardwareRevision reaches
 * only the stored controls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FM11YXConfigurator.Common;
using FM11YXConfigurator.Configuration.Simple;

namespace FM11YXConfigurator.Configuration
{
	public class ConfigControlManager
	{
		private static readonly ConfigControlManager _instance = new ConfigControlManager();

		private readonly Hashtable _configControlsTable;
		private SimpleCfgControl _simpleCfgControl;

		private ConfigControlManager()
		{
			_configControlsTable = new Hashtable();
		    foreach (ConfigControlDescription ccd in Settings.ConfigControls)
			{
				// Hashtable.Add throws ArgumentException if two descriptions share a ControlType.
				// The value is null when the type has no parameterless constructor.
				_configControlsTable.Add(ccd.ControlType, ccd.Control);
			}
		}

		internal void SetSimpleCfgControl(SimpleCfgControl control)
		{
			// Only the first registration is kept, and later calls are ignored.
			if (_simpleCfgControl == null)
				_simpleCfgControl = control;
		}

		public void SetProfile(Profile profile)
		{
			if (profile == null)
				throw new ArgumentException("Profile");

			// A profile without data is ignored, so the controls stay bound to whatever profile
			// they had before.
			if (!profile.HasData)
				return;

		    foreach (ConfigurationPanelUserControl conf in GetControls())
		        conf.Profile = profile;
		}

		public void DropProfile()
		{
            foreach (ConfigurationPanelUserControl conf in GetControls())
		        conf.Profile = null;
		}

        /// <summary>
        /// Saves content of the controls to the binded object
        /// </summary>
		public void CommitData()
		{
            foreach (ConfigurationPanelUserControl conf in GetControls())
			    conf.EndEdit();
		}

		/// <summary>
		/// Sets hardware revision to ALL controls that request it 
		/// </summary>
		/// <param name="hardwareRevision">Hardware revision</param>
		public void SetHardwareRevision(HardwareRevision hardwareRevision)
		{
			// The simple control is left out here, unlike in GetControls.
			var controls = _configControlsTable.Values.OfType<ConfigurationPanelUserControl>();

			foreach (ConfigurationPanelUserControl conf in controls)
				conf.SetHardwareRevision(hardwareRevision);
		}


		private IEnumerable<ConfigurationPanelUserControl> GetControls()
		{
            foreach (ConfigurationPanelUserControl configControl in _configControlsTable.Values.OfType<ConfigurationPanelUserControl>())
				yield return configControl;

            // Yielded last and without a null check. SetSimpleCfgControl must therefore run before
            // SetProfile, DropProfile or CommitData, because those loops call members on every
            // yielded item.
            yield return _simpleCfgControl;
		}

		public Control GetControl(Type type)
		{
			// The Hashtable indexer returns null for an unknown type, so callers get null and no
			// exception.
			return _configControlsTable[type] as Control;
		}

		public Control this[Type t]
		{
			get { return _configControlsTable[t] as Control; }
		}

		public static ConfigControlDescription[] SupportedControls
		{
			get
			{
				return Settings.ConfigControls;
			}
		}

		public static ConfigControlManager Instance
		{
			get { return _instance; }
		}
	}
}
