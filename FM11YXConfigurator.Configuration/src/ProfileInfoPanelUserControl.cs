/*
 * Shows a profile's IMEI, version and hardware version, and where the profile came from, in a tool
 * strip of read-only boxes. Setting Profile to a non-null value builds a BindingSource over its
 * _Profile on the control's UI thread. If the setter is called from another thread, the work goes
 * through Invoke. EndEdit commits that binding source once it exists. Setting Source updates the
 * displayed source text through DisplaySource.
 */
using System;
using System.Windows.Forms;
using FM11YXConfigurator.Common;
using FM11YXConfigurator.Configuration.Properties;

namespace FM11YXConfigurator.Configuration
{
    public partial class ProfileInfoPanelUserControl : UserControl, IConfigurationControl
    {
        private Profile _profile;
        private BindingSource _bindingSource;
        private ProfileSourceType _source;

        public ProfileInfoPanelUserControl()
        {
            InitializeComponent();
            // Sets the source box's text from the start, because the setter calls DisplaySource.
            Source = ProfileSourceType.NotLoaded;
        }

        /// <summary>
        /// The source text is left as it is.
        /// </summary>
        public void Clear()
        {
            imeiToolStripTextBox.Text = string.Empty;
            versionToolStripTextBox.Text = string.Empty;
            hardwareToolStripTextBox.Text = string.Empty;
        }

        public Profile Profile
        {
            get
            {
                return _profile;
            }
            set
            {
                _profile = value;
                if (_profile != null)
                {
                    // AddDataBindings creates a component tied to this control, so it runs on the
                    // UI thread.
                    if (InvokeRequired)
                    {
                        Invoke(new MethodInvoker(AddDataBindings));
                    }
                    else
                    {
                        AddDataBindings();
                    }
                }
            }
        }

        public void EndEdit()
        {
            // The binding source is null until a non-null Profile has been set.
            if (_bindingSource != null)
            {
                _bindingSource.EndEdit();
            }
        }

        public ProfileSourceType Source
        {
            get 
            {
                return _source; 
            }
            set
            {
                _source = value;
                DisplaySource();
            }
        }

        public string IMEI
        {
            get
            {
                return imeiToolStripTextBox.Text;
            }
            set
            {
                imeiToolStripTextBox.Text = value;
            }
        }

        public string Version
        {
            get
            {
                return versionToolStripTextBox.Text;
            }
            set
            {
                versionToolStripTextBox.Text = value;
            }
        }

        public string HardwareVersion
        {
            get
            {
                return hardwareToolStripTextBox.Text;
            }
            set
            {
                hardwareToolStripTextBox.Text = value;
            }
        }

        private void DisplaySource()
        {
            switch (_source)
            {
                case ProfileSourceType.File:
                    sourceToolStripTextBox.Text = Resources.Source_File;
                    break;
                case ProfileSourceType.Device:
                    sourceToolStripTextBox.Text = Resources.Source_Device;
                    break;
                case ProfileSourceType.NotLoaded:
                    sourceToolStripTextBox.Text = Resources.Source_NotLoaded;
                    break;
                // An unlisted value leaves the previous text in place.
                default:
                    break;
            }
        }

        private void AddDataBindings()
        {
            _bindingSource = new BindingSource(_profile._Profile, string.Empty);
        }
    }
}
