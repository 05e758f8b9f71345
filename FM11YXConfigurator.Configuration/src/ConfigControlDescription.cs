/*
 * Describes one configuration control by a display name and a type, and creates a single instance
 * of that type on first request. Descriptions also form a tree in which each node can have only
 * one parent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FM11YXConfigurator.Configuration
{
	public sealed class ConfigControlDescription
	{
		private readonly string _friendlyName;
		private readonly Type _controlType;

		public ConfigControlDescription(string friendlyName, Type controlType)
		{
			_friendlyName = friendlyName;
			_controlType = controlType;
		}

		public string FriendlyName
		{
			get { return _friendlyName; }
		}

		public Type ControlType
		{
			get { return _controlType; }
		}

		public string ControlTypeName
		{
			get { return ControlType.Name; }
		}

		private Control _control;
		public Control Control
		{
			get
			{
				if (_control != null)
					return _control;

				// Looks for a public parameterless constructor. If the type has none, _control
				// stays null, the getter returns null, and the lookup runs again on the next call.
				var constructor = ControlType.GetConstructor(new Type[0]);
				if (constructor != null)
					_control = constructor.Invoke(new object[0]) as Control;

				return _control;
			}
		}

		private readonly List<ConfigControlDescription> _children = new List<ConfigControlDescription>();
		public void AddChild(ConfigControlDescription ccd)
		{
			// A node that already has a parent is rejected before anything changes, so it never
			// appears in two Children lists.
			if (ccd.Parent != null)
				throw new InvalidOperationException(ccd.GetType().Name + " already added as child");
			
			_children.Add(ccd);
			ccd.Parent = this;
		}

		public List<ConfigControlDescription> Children
		{
			get { return _children; }
		}

		public ConfigControlDescription Parent { get; set; }

		public string ParentControlTypeName
		{
			get
			{
				if (Parent == null)
					return null;

				return Parent.ControlTypeName;
			}
		}
	}
}
