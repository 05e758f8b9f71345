/*
 * The main window keeps one current profile, loads and saves it as configuration files, and moves
 * it to and from a device over a serial port. Every device job goes through RunOnPort, which
 * counts running jobs in _busy and runs the job on the thread pool; results come back to the
 * window thread through Ui, which queues with BeginInvoke. UpdateDeviceCommands turns the toolbar
 * on and off from _busy, _device and the port state. Connecting runs Connect, ChooseDevice,
 * CheckSecurity, then unlock or login, then Connected, which checks the SIM PIN. SetProfile hands
 * each new profile to the page manager and the info panel, and saving or writing first calls
 * CommitData so the pages' edits reach the profile.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FM11YXConfigurator.Common;
using FM11YXConfigurator.Configuration;
using FM11YXConfigurator.Configuration.Simple;
using FM11YXConfigurator.Properties;
using FM11YXConfigurator.Protocol;
using FM11YXConfigurator.Protocol.FmEventArgs;
using FM11YXConfigurator.Services;
using Constants = FM11YXConfigurator.Common.Constants;
using Settings = FM11YXConfigurator.Properties.Settings;

namespace FM11YXConfigurator
{
    /// <summary>
    /// The program's main window: the simple page first, the page tree after Advanced, the
    /// profile info on top and the status bar below; its size, place and state are kept in the
    /// user settings.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Passed to ResetDevice as its timeout.
        /// </summary>
        private const int ResetTimeout = 15000;

        /// <summary>
        /// One simple page is made for the form's whole life; it is the first page shown, and its
        /// ShowAdvanced event opens the page tree.
        /// </summary>
        private readonly SimpleCfgControl _simpleCfgControl = new SimpleCfgControl { Dock = DockStyle.Fill };
        /// <summary>
        /// Every device call in this form goes through the object that GpsSerialPort.Instance
        /// returns.
        /// </summary>
        private readonly GpsSerialPort _port = GpsSerialPort.Instance;
        /// <summary>
        /// Set only by SetProfile; it stays null if the first default load in the constructor
        /// fails.
        /// </summary>
        private Profile _profile;
        /// <summary>
        /// Non-null only from Connected until Disconnect; it gates the device buttons, the periodic
        /// timer and the connection-lost report.
        /// </summary>
        private OnlyDeviceFoundEventArgs _device;
        // The device jobs still running; the device commands wait until none is.
        private int _busy;

        /// <summary>
        /// Holds the most recently constructed form.
        /// </summary>
        public static MainForm Instance { get; private set; }

        public MainForm()
        {
            // Set first, so code run by the rest of this constructor, such as page setup and
            // LoadDefaultProfile, already finds the form.
            Instance = this;
            InitializeComponent();

            // An empty brand title falls back to the resource header filled with the product
            // version.
            var brandTitle = BrandResources.MainTitle;
            Text = string.IsNullOrEmpty(brandTitle)
                ? string.Format(Resources.MainFormHeaderFormat, Application.ProductVersion)
                : brandTitle;

            // These values come from the settings that MainForm_FormClosing saves; the designer
            // sets a manual start position so that Location is used.
            Width = Settings.Default.MainFormWidth;
            Height = Settings.Default.MainFormHeight;
            Location = Settings.Default.MainFormLocation;
            WindowState = Settings.Default.MainFormWindowState;

            _simpleCfgControl.ShowAdvanced += (s, e) => ShowAdvanced();
            // Only root descriptions are added here; CreateNode adds their children recursively.
            foreach (var description in ConfigControlManager.SupportedControls)
            {
                if (description.Parent == null)
                    pagesTreeView.Nodes.Add(CreateNode(description));
            }
            // The tree panel starts collapsed, so only the simple page is visible until Advanced
            // is pressed.
            ShowPage(_simpleCfgControl);
            // The default revision applies until a device is connected; Connected replaces it with
            // the port's revision.
            ConfigControlManager.Instance.SetHardwareRevision(HardwareRevision.Default);
            LoadDefaultProfile();

            // The port closes itself when the line breaks; other errors leave it open, and a
            // request on a port already lost tells nothing new.
            _port.Error += (s, e) =>
            {
                // _device is checked when the queued action runs, so an error that arrives after
                // Disconnect reports nothing.
                if (!_port.IsOpen) Ui(() => { if (_device != null) ConnectionLost(e.Error); });
            };
            // With no device and no jobs, only Connect and Write start enabled.
            UpdateDeviceCommands();
        }

        /// <summary>
        /// The profile the pages show and edit.
        /// </summary>
        internal Profile Profile
        {
            get { return _profile; }
        }

        /// <summary>
        /// Fail shows red, Warning dark orange, Success dark green, and any other status the normal
        /// text colour.
        /// </summary>
        internal void ShowStatus(string message, MessageStatus status)
        {
            statusToolStripStatusLabel.Text = message;
            statusToolStripStatusLabel.ForeColor = status == MessageStatus.Fail ? Color.Red
                : status == MessageStatus.Warning ? Color.DarkOrange
                : status == MessageStatus.Success ? Color.DarkGreen : SystemColors.ControlText;
        }

        /// <summary>
        /// A fresh profile is read, and the current one is replaced only when the read succeeds; on
        /// failure the old profile and panel stay.
        /// </summary>
        internal void LoadDefaultProfile()
        {
            var profile = new Profile();
            try
            {
                profile.ReadXml(Constants.DefaultProfilePath);
            }
            catch (Exception ex)
            {
                ShowStatus(string.Format(Resources.CouldNotReadDefaultProfile_Format, ex.Message), MessageStatus.Fail);
                return;
            }
            SetProfile(profile, ProfileSourceType.NotLoaded);
            ShowStatus(Resources.ParametersLoadedDefault, MessageStatus.Success);
        }

        /// <summary>
        /// Writes the profile, with the pages' pending edits, to a configuration file.
        /// </summary>
        internal void SaveConfiguration(string fileName)
        {
            // Pending edits are pushed from the pages into _profile first, otherwise the file
            // would miss them.
            ConfigControlManager.Instance.CommitData();
            WriteConfigurationFile(fileName, new ConfigParameterCreator(_profile).CreateConfigParameters());
        }

        private void WriteConfigurationFile(string fileName, IEnumerable<ConfigParameter> parameters)
        {
            // File.Create overwrites an existing file; the writer's sections go out in the order
            // header, start, globals, profile, end.
            using (var stream = File.Create(fileName))
            using (var writer = new ConfigurationWriter(stream, CurrentDevice(), parameters))
            {
                writer.WriteHeader();
                writer.WriteStart();
                writer.WriteGlobals();
                writer.WriteProfile();
                writer.WriteEnd();
            }
        }

        /// <summary>
        /// Reads a configuration file over the default profile and shows it; a file that is not a
        /// configuration, or one made for another device, is reported in the status bar and
        /// changes nothing.
        /// </summary>
        internal bool LoadConfiguration(string fileName)
        {
            // The file is read as GZip; a stream that is not GZip raises InvalidDataException,
            // which is reported as an unrecognized file.
            IDictionary<string, string> values;
            IList<ConfigParameter> parameters;
            try
            {
                using (var stream = new GZipStream(File.OpenRead(fileName), CompressionMode.Decompress))
                using (var reader = new ConfigurationReader(new StreamReader(stream)))
                {
                    reader.ReadToEnd();
                    values = reader.Values;
                    parameters = reader.GetParameters();
                }
            }
            catch (InvalidDataException)
            {
                return Fail(Resources.FileNotRecognized);
            }
            // A file that decompresses but has no CONFIGURATORVERSION value is also treated as
            // unrecognized.
            if (!values.ContainsKey("CONFIGURATORVERSION"))
                return Fail(Resources.FileNotRecognized);
            if (parameters.Count == 0)
                return Fail(Resources.FileValidButNoData);

            var device = CurrentDevice();
            string moduleType, firmwareVersion;
            // The check applies only when both the device's value and the file's value are
            // non-empty; for example, device module type A and file type B fails, while a file
            // with an empty type passes.
            if (!string.IsNullOrEmpty(device.ModuleType) && values.TryGetValue("MODULETYPE", out moduleType) && moduleType != "" && moduleType != device.ModuleType)
                return Fail(string.Format(Resources.ConfigurationFileModuleTypeRestriction_Format, moduleType, device.ModuleType));
            if (!string.IsNullOrEmpty(device.FirmwareVersion) && values.TryGetValue("FIRMWAREVERSION", out firmwareVersion) && firmwareVersion != "" && firmwareVersion != device.FirmwareVersion)
                return Fail(string.Format(Resources.ConfigurationFileVersionRestrictions_Format, firmwareVersion, device.FirmwareVersion));

            // Parameters are applied over a freshly read default profile, so values the file lacks
            // keep their defaults; the shown profile is untouched until every step has succeeded.
            var profile = new Profile();
            try
            {
                profile.ReadXml(Constants.DefaultProfilePath);
                new ConfigParameterCreator(profile).ApplyConfigParameters(parameters);
            }
            catch (Exception ex)
            {
                return Fail(Resources.InvalidConfiguration + " " + ex.Message);
            }
            SetProfile(profile, ProfileSourceType.File);
            ShowStatus(Resources.ProfileLoaded, MessageStatus.Success);
            return true;
        }

        /// <summary>
        /// Lets each check report its message and return false in one statement.
        /// </summary>
        private bool Fail(string message)
        {
            ShowStatus(message, MessageStatus.Fail);
            return false;
        }

        /// <summary>
        /// The single place the current profile changes; the pages and the info panel receive the
        /// same object, along with where it came from.
        /// </summary>
        private void SetProfile(Profile profile, ProfileSourceType source)
        {
            _profile = profile;
            ConfigControlManager.Instance.SetProfile(profile);
            profileInfoPanel.Profile = profile;
            profileInfoPanel.Source = source;
        }

        /// <summary>
        /// Looks for the device on the chosen port, or on every port when none is chosen; when
        /// several answer, the user picks one.
        /// </summary>
        internal void Connect()
        {
            // A chosen port is searched alone; with no choice, every port that ComPortReader lists
            // is tried.
            var ports = portToolStripComboBox.SelectedItem != null
                ? new[] { (string)portToolStripComboBox.SelectedItem } : ComPortReader.GetComPortNames();
            if (ports.Length == 0)
            {
                ShowStatus(string.Format(Resources.NoValidCOMPortFoundMessageFormat, string.Empty), MessageStatus.Fail);
                return;
            }
            ShowStatus(Resources.SearchingForDevice, MessageStatus.Regular);
            // FindDevice runs on each port in turn on the worker thread, and ports with no answer
            // (null) are dropped.
            RunOnPort(() =>
            {
                var found = ports.Select(p => _port.FindDevice(p)).Where(d => d != null).ToList();
                Ui(() => ChooseDevice(found));
            });
        }

        /// <summary>
        /// With no device the search fails; with exactly one, it is taken directly; with several, a
        /// dialog offers one button per device.
        /// </summary>
        private void ChooseDevice(IList<OnlyDeviceFoundEventArgs> found)
        {
            if (found.Count == 0)
            {
                ShowStatus(Resources.DeviceNotFound, MessageStatus.Fail);
                return;
            }
            var device = found[0];
            if (found.Count > 1)
            {
                // From here device is set only by a button click; closing the dialog another way
                // leaves the result not OK, and the search ends.
                device = null;
                using (var form = new DeviceSelectionForm(GetType().Assembly.GetName().Version))
                {
                    foreach (var candidate in found)
                    {
                        // Copied for each candidate so that each button's handler captures its own
                        // device.
                        var choice = candidate;
                        var button = new Button { AutoSize = true, Text = string.Format(Configuration.Properties.Resources.DeviceOnPortFormat, choice.PortName, choice.Imei) };
                        button.Click += (s, e) => { device = choice; form.DialogResult = DialogResult.OK; };
                        form.AddDevice(button);
                    }
                    if (form.ShowDialog(this) != DialogResult.OK)
                    {
                        ShowStatus(Resources.SearchEnded, MessageStatus.Regular);
                        return;
                    }
                }
            }
            // When _port is already on the chosen device's port, that answer is used; otherwise
            // FindDevice runs again on the chosen port and its fresh answer goes on.
            if (_port.PortName == device.PortName)
            {
                CheckSecurity(device);
                return;
            }
            RunOnPort(() =>
            {
                var reopened = _port.FindDevice(device.PortName);
                Ui(() =>
                {
                    if (reopened != null) CheckSecurity(reopened);
                    else ShowStatus(Resources.DeviceNotFound, MessageStatus.Fail);
                });
            });
        }

        /// <summary>
        /// A locked device is unlocked with the key for its code, a keyword-protected one logged
        /// into; the others are connected at once.
        /// </summary>
        private void CheckSecurity(OnlyDeviceFoundEventArgs device)
        {
            // Refreshes the Connect button text, which follows _port.IsOpen after the search.
            UpdateDeviceCommands();
            switch (device.SecurityStatus)
            {
                // The unlock code is fetched on the worker thread, and the key dialog is then
                // shown on the window thread.
                case SecurityState.Locked:
                    ShowStatus(string.Format(Resources.DeviceFoundIsLockedFormat, device.PortName), MessageStatus.Warning);
                    RunOnPort(() =>
                    {
                        var code = _port.GetUnlockCode();
                        Ui(() => AskUnlockKey(device, code));
                    });
                    break;
                case SecurityState.Secured:
                    ShowStatus(string.Format(Resources.DeviceFoundIsKeywordProtectedFormat, device.PortName), MessageStatus.Warning);
                    // The device's LoginCounter is shown as the number of attempts left.
                    AskKeyword(device, device.LoginCounter);
                    break;
                case SecurityState.Unsecured:
                    Connected(device);
                    break;
                // Any other security state is treated as an unreadable device: the port is closed
                // and the IMEI error is shown.
                default:
                    Disconnect();
                    ShowStatus(string.Format(Resources.CannotGetImeiTryAgainFormat, device.PortName), MessageStatus.Fail);
                    break;
            }
        }

        /// <summary>
        /// A null code means the device gave none; the || short-circuits, so the dialog is never
        /// shown and Timeout is reported.
        /// </summary>
        private void AskUnlockKey(OnlyDeviceFoundEventArgs device, string code)
        {
            using (var form = new UnlockForm(code))
            {
                if (code == null || form.ShowDialog(this) != DialogResult.OK)
                {
                    Disconnect();
                    ShowStatus(code == null ? Resources.Timeout : Resources.UnlockCanceled, MessageStatus.Fail);
                    return;
                }
                // The key is read before the form is disposed, because the job runs after this
                // using block has ended.
                var key = form.Key;
                ShowStatus(Resources.Unlocking, MessageStatus.Regular);
                RunOnPort(() =>
                {
                    var unlocked = _port.Unlock(key);
                    Ui(() =>
                    {
                        if (unlocked)
                        {
                            ShowStatus(Resources.SuccessfulUnlock, MessageStatus.Success);
                            Connected(device);
                            return;
                        }
                        Disconnect();
                        ShowStatus(Resources.ErrorProperCodeAfterUnlock, MessageStatus.Fail);
                    });
                });
            }
        }

        /// <summary>
        /// loggedIn is a nullable result: true connects, false with attempts left asks again, and
        /// false with none left or null (timeout) disconnects.
        /// </summary>
        private void AskKeyword(OnlyDeviceFoundEventArgs device, byte attemptsLeft)
        {
            using (var form = new LoginForm { LoginAttempsLeft = attemptsLeft })
            {
                if (form.ShowDialog(this) != DialogResult.OK)
                {
                    Disconnect();
                    ShowStatus(Resources.LoginCanceled, MessageStatus.Fail);
                    return;
                }
                var keyword = form.Keyword;
                ShowStatus(Resources.TryingToLogin, MessageStatus.Regular);
                RunOnPort(() =>
                {
                    byte left;
                    var loggedIn = _port.Login(keyword, out left);
                    Ui(() =>
                    {
                        if (loggedIn == true)
                        {
                            ShowStatus(Resources.LoginSuccessful, MessageStatus.Success);
                            Connected(device);
                        }
                        else if (loggedIn == false && left > 0)
                        {
                            ShowStatus(string.Format(Resources.LoginFailedFormat, left), MessageStatus.Fail);
                            // Asks again with the count the device returned; for example, a wrong
                            // keyword with left = 2 shows the failure, then a new dialog offering
                            // 2 attempts.
                            AskKeyword(device, left);
                        }
                        else
                        {
                            Disconnect();
                            ShowStatus(loggedIn == null ? Resources.LoginTimeout : string.Format(Resources.LoginFailedFormat, left), MessageStatus.Fail);
                        }
                    });
                });
            }
        }

        /// <summary>
        /// Asks for the SIM PIN when the SIM card waits for it.
        /// </summary>
        private void CheckSimPin()
        {
            // Accepted ends quietly; Required opens the PIN dialog; any other state is shown by
            // its name, in orange only for Warning.
            RunOnPort(() =>
            {
                var state = _port.GetSimPinState();
                Ui(() =>
                {
                    if (state == PinState.Accepted)
                        return;
                    if (state != PinState.Required)
                    {
                        ShowStatus(state.ToString(), state == PinState.Warning ? MessageStatus.Warning : MessageStatus.Regular);
                        return;
                    }
                    using (var form = new SimPinForm())
                    {
                        if (form.ShowDialog(this) != DialogResult.OK)
                            return;
                        var pin = form.Pin;
                        RunOnPort(() =>
                        {
                            var answer = _port.EnterSimPin(pin);
                            // Only the answer "OK" counts as success; null means no answer and
                            // shows Timeout.
                            Ui(() => ShowStatus(answer ?? Resources.Timeout, answer == "OK" ? MessageStatus.Success : MessageStatus.Fail));
                        });
                    }
                });
            });
        }

        /// <summary>
        /// Stores the device, fills the info panel, switches the pages to the port's hardware
        /// revision, then checks versions and the SIM.
        /// </summary>
        private void Connected(OnlyDeviceFoundEventArgs device)
        {
            _device = device;
            profileInfoPanel.IMEI = device.Imei;
            profileInfoPanel.Version = device.FirmwareVersion.ToString();
            profileInfoPanel.HardwareVersion = _port.HardwareRevision.Name;
            ConfigControlManager.Instance.SetHardwareRevision(_port.HardwareRevision);
            var version = GetType().Assembly.GetName().Version;
            // The assembly's Minor and Build numbers, as two-digit hex, must equal the firmware's
            // spec and major numbers; for example, version 1.2.10 gives "02" and "0A".
            if (device.FirmwareVersion.SpecNumber != version.Minor.ToString("X2") || device.FirmwareVersion.MajorNumber != version.Build.ToString("X2"))
                ShowStatus(Resources.VersionMismatch, MessageStatus.Warning);
            else
                ShowStatus(string.Format(Resources.SuccessDeviceFoundAndConnectedFormat, device.PortName, device.Imei,
                    device.FirmwareVersion, _port.HardwareRevision.Name), MessageStatus.Success);
            UpdateDeviceCommands();
            // Starts as a separate job after the buttons are updated.
            CheckSimPin();
        }

        /// <summary>
        /// _device is cleared before the port closes, so a port error raised meanwhile is not
        /// reported as a lost connection.
        /// </summary>
        internal void Disconnect()
        {
            _device = null;
            _port.Disconnect();
            profileInfoPanel.Clear();
            ConfigControlManager.Instance.SetHardwareRevision(HardwareRevision.Default);
            UpdateDeviceCommands();
        }

        /// <summary>
        /// The message is built before Disconnect, shown in the status bar, and also in an alert
        /// shown without blocking the window.
        /// </summary>
        private void ConnectionLost(Exception error)
        {
            var message = string.Format(Resources.ErrorLostConnectionOnPortFormat, error.Message);
            Disconnect();
            ShowStatus(message, MessageStatus.Fail);
            new AlertWithTimeout(message).Show(this);
        }

        /// <summary>
        /// Reads the device's profile and shows it.
        /// </summary>
        internal void ReadProfile()
        {
            // The device is read into a new profile; the current one is replaced only on Ok, and
            // Failed gets its own message, separate from any other result.
            ShowStatus(Resources.ReadingProfileStatusMsg, MessageStatus.Regular);
            RunOnPort(() =>
            {
                var profile = new Profile();
                var result = _port.ReadProfile(profile);
                Ui(() =>
                {
                    if (result == ProfileReceivedResult.Ok)
                    {
                        SetProfile(profile, ProfileSourceType.Device);
                        ShowStatus(Resources.ProfileReceived, MessageStatus.Success);
                    }
                    else
                    {
                        ShowStatus(result == ProfileReceivedResult.Failed
                            ? string.Format(Resources.ErrorParsingProfileFormat, Resources.ProfileReceivedFailed)
                            : Resources.ProfileNotReceived, MessageStatus.Fail);
                    }
                });
            });
        }

        /// <summary>
        /// Writes the profile, with the pages' pending edits, to the device, has it kept in flash,
        /// then reads it back and shows where it differs from what was written.
        /// </summary>
        internal void WriteProfile()
        {
            // The Write button is enabled whenever no job runs, even without a device, so the
            // connection is checked here.
            if (_device == null)
            {
                ShowStatus(Resources.PortNotOpened, MessageStatus.Fail);
                return;
            }
            ConfigControlManager.Instance.CommitData();
            // The job works on this profile object; a later SetProfile does not change what it
            // writes or compares.
            var written = _profile;
            ShowStatus(Resources.ParametersWriting, MessageStatus.Regular);
            RunOnPort(() =>
            {
                // The steps run in order on one worker job, and each failure stops the chain:
                // writing (any failed items are listed, comma-separated), saving to flash, reading
                // back, comparing.
                var failed = _port.WriteProfile(written);
                if (failed.Count > 0)
                {
                    Ui(() => ShowStatus(string.Format(Resources.ErrorReceivingProfileFromDeviceFormat, string.Join(", ", failed)), MessageStatus.Fail));
                    return;
                }
                Ui(() => ShowStatus(Resources.SavingProfileToFlash, MessageStatus.Regular));
                // Saves under the profile's CurrentProfileId.
                if (!_port.SaveProfileToFlash(written.CurrentProfileId))
                {
                    Ui(() => ShowStatus(Resources.ProfileNotSavedToFlash, MessageStatus.Fail));
                    return;
                }
                Ui(() => ShowStatus(Resources.ReadingProfileForVerification, MessageStatus.Regular));
                // The profile read back is used only for the comparison; it does not become the
                // current profile.
                var read = new Profile();
                if (_port.ReadProfile(read) != ProfileReceivedResult.Ok)
                {
                    Ui(() => ShowStatus(Resources.ErrorToReceiveConfigurationToVerify, MessageStatus.Fail));
                    return;
                }
                var differences = GpsSerialPort.CompareProfiles(written, read);
                Ui(() =>
                {
                    if (differences.Count == 0)
                    {
                        ShowStatus(Resources.SuccessConfigurationSavedAndVerified, MessageStatus.Success);
                        return;
                    }
                    // Differences are counted in the status and listed one per line in the
                    // validation dialog.
                    var message = string.Format(Resources.ErrorConfigurationsDiffersFormat, differences.Count);
                    ShowStatus(message, MessageStatus.Fail);
                    using (var form = new DataValidationForm(string.Join(Environment.NewLine, differences)))
                        form.ShowDialog(this);
                });
            });
        }

        /// <summary>
        /// Saves the device's configuration listing as a configuration file.
        /// </summary>
        internal void SaveConfigurationListing(string fileName)
        {
            // The listing text is fetched on the worker thread, then parsed and written on the
            // window thread.
            ShowStatus(Resources.ReadingParameters, MessageStatus.Regular);
            RunOnPort(() =>
            {
                var listing = _port.GetConfigurationListing();
                Ui(() =>
                {
                    // A null listing means the device returned none, and no file is written.
                    if (listing == null)
                    {
                        ShowStatus(Resources.NoData, MessageStatus.Fail);
                        return;
                    }
                    IList<ConfigParameter> parameters;
                    using (var reader = new ConfigurationReader(new StringReader(listing)))
                    {
                        reader.ReadToEnd();
                        parameters = reader.GetParameters();
                    }
                    // Written in the same format as SaveConfiguration, with the parameters parsed
                    // from the listing.
                    WriteConfigurationFile(fileName, parameters);
                    ShowStatus(Resources.GprsConfigurationReceived, MessageStatus.Success);
                });
            });
        }

        /// <summary>
        /// The designer sets a 10000 interval; a tick is skipped while any job runs or no device is
        /// connected, and the poll itself counts as a job.
        /// </summary>
        private void periodicInfoTimer_Tick(object sender, EventArgs e)
        {
            if (_busy > 0 || _device == null)
                return;
            RunOnPort(() =>
            {
                var info = _port.GetPeriodicInfo();
                // A null reply leaves the label as it was.
                if (info != null)
                    Ui(() => infoToolStripStatusLabel.Text = string.Format(Resources.ActualProfileFormat, info.Item1, info.Item2));
            });
        }

        internal void ResetDevice()
        {
            ShowStatus(Resources.ResetingDevice, MessageStatus.Regular);
            // The port name is taken before the job so the message names the port the reset was
            // sent to.
            var portName = _port.PortName;
            RunOnPort(() =>
            {
                var codeVersion = _port.ResetDevice(ResetTimeout);
                // A null code version means no answer within ResetTimeout and is shown as Timeout.
                Ui(() => ShowStatus(codeVersion != null ? string.Format(Resources.DeviceResetDoneFormat, portName) : Resources.Timeout,
                    codeVersion != null ? MessageStatus.Success : MessageStatus.Fail));
            });
        }

        /// <summary>
        /// Runs a device job off the window's thread, one at a time; an error is reported as
        /// unhandled ones are.
        /// </summary>
        private void RunOnPort(Action work)
        {
            // The count rises on the window thread before queueing, and falls through Ui, so it is
            // only touched on the window thread.
            _busy++;
            UpdateDeviceCommands();
            ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    work();
                }
                catch (Exception ex)
                {
                    // The exception is passed to the window thread, where
                    // Program.LogAndShowException reports it.
                    Ui(() => Program.LogAndShowException(ex, false));
                }
                finally
                {
                    Ui(() => { _busy--; UpdateDeviceCommands(); });
                }
            });
        }

        /// <summary>
        /// BeginInvoke queues the action without waiting; once the window has no handle or is
        /// disposed, the action is dropped.
        /// </summary>
        private void Ui(Action action)
        {
            if (IsHandleCreated && !IsDisposed)
                BeginInvoke(action);
        }

        private void UpdateDeviceCommands()
        {
            // The button toggles between Connect and Disconnect by the port state, and it works
            // whenever no job runs.
            connectToolStripButton.Text = _port.IsOpen ? Resources.Disconnect : Resources.Connect;
            connectToolStripButton.Enabled = _busy == 0;
            resetToolStripButton.Enabled = readProfileToolStripButton.Enabled = saveListingToolStripButton.Enabled =
                readRecordsToolStripButton.Enabled = firmwareToolStripButton.Enabled = _busy == 0 && _device != null;
            // Write needs only an idle form; WriteProfile itself reports a missing device.
            writeProfileToolStripButton.Enabled = _busy == 0;
            // The info poll runs only while a device is connected, and its label is cleared once
            // the device is gone.
            periodicInfoTimer.Enabled = _device != null;
            if (_device == null)
                infoToolStripStatusLabel.Text = string.Empty;
        }

        /// <summary>
        /// The port list is read again at each drop-down, so newly added ports appear.
        /// </summary>
        private void portToolStripComboBox_DropDown(object sender, EventArgs e)
        {
            portToolStripComboBox.Items.Clear();
            portToolStripComboBox.Items.AddRange(ComPortReader.GetComPortNames());
        }

        /// <summary>
        /// An open port is closed; otherwise a search starts.
        /// </summary>
        private void connectToolStripButton_Click(object sender, EventArgs e)
        {
            if (_port.IsOpen) Disconnect();
            else Connect();
        }

        private void readProfileToolStripButton_Click(object sender, EventArgs e)
        {
            ReadProfile();
        }

        private void writeProfileToolStripButton_Click(object sender, EventArgs e)
        {
            WriteProfile();
        }

        private void saveListingToolStripButton_Click(object sender, EventArgs e)
        {
            // Nothing is read unless the user picks a file.
            using (var dialog = new SaveFileDialog { Title = Resources.SaveGprsCfgToFile, Filter = Resources.ProfileFileFilter })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    SaveConfigurationListing(dialog.FileName);
            }
        }

        /// <summary>
        /// The records form is modeless, so the busy count is held until its FormClosed handler
        /// releases it and disposes the form.
        /// </summary>
        private void readRecordsToolStripButton_Click(object sender, EventArgs e)
        {
            ShowStatus(Resources.GettingRecordsInfo, MessageStatus.Regular);
            _busy++;
            UpdateDeviceCommands();
            var form = new ReadRecordsForm();
            form.FormClosed += (s, a) =>
            {
                // The records form tells its own result.
                ShowStatus(string.Empty, MessageStatus.Regular);
                _busy--;
                UpdateDeviceCommands();
                form.Dispose();
            };
            form.Show(this);
        }

        /// <summary>
        /// The transfer dialog is modal; the busy count blocks other device commands while it is
        /// open.
        /// </summary>
        private void firmwareToolStripButton_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Title = Resources.BinFile, Filter = string.Format(Resources.FlashFilesFilterFormat, Resources.BinFileFilter) })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                _busy++;
                UpdateDeviceCommands();
                using (var form = new FileTransmissionForm(dialog.FileName))
                    form.ShowDialog(this);
                _busy--;
                UpdateDeviceCommands();
            }
        }

        private void resetToolStripButton_Click(object sender, EventArgs e)
        {
            ResetDevice();
        }

        /// <summary>
        /// The device a saved file is for: the one shown in the info panel.
        /// </summary>
        private Device CurrentDevice()
        {
            return new Device(profileInfoPanel.IMEI, profileInfoPanel.HardwareVersion, profileInfoPanel.Version);
        }

        /// <summary>
        /// Each node's Tag holds its description, which AfterSelect and FindNode read back.
        /// </summary>
        private static TreeNode CreateNode(ConfigControlDescription description)
        {
            var node = new TreeNode(description.FriendlyName) { Tag = description };
            foreach (var child in description.Children)
                node.Nodes.Add(CreateNode(child));
            return node;
        }

        /// <summary>
        /// Selecting the first root raises AfterSelect, which shows that entry's page in place of
        /// the simple page.
        /// </summary>
        private void ShowAdvanced()
        {
            pagesSplitContainer.Panel1Collapsed = false;
            pagesTreeView.ExpandAll();
            pagesTreeView.SelectedNode = pagesTreeView.Nodes[0];
        }

        /// <summary>
        /// A null page is ignored, and a page already shown is not re-added; Controls.Clear removes
        /// the old page without disposing it, so it can be shown again.
        /// </summary>
        private void ShowPage(Control page)
        {
            if (page == null || pagesSplitContainer.Panel2.Controls.Contains(page))
                return;
            pagesSplitContainer.Panel2.Controls.Clear();
            page.Dock = DockStyle.Fill;
            pagesSplitContainer.Panel2.Controls.Add(page);
        }

        private void pagesTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // A parent entry has no page of its own and shows its first child's.
            var description = (ConfigControlDescription)e.Node.Tag;
            // Goes one level down only: a parent shows its first child's page.
            if (description.Children.Count > 0)
                description = description.Children[0];
            // The page instance comes from ConfigControlManager, keyed by the control type.
            ShowPage(ConfigControlManager.Instance[description.ControlType]);
        }

        // The pages' buttons call these by name (InvokeMember) to open another page.
        public void SwitchNavigationControlToIO()
        {
            // Setting SelectedNode raises AfterSelect, which shows the page; a type not in the
            // tree gives null and clears the selection.
            pagesTreeView.SelectedNode = FindNode(pagesTreeView.Nodes, typeof(IOUserControl));
        }

        public void SwitchNavigationControlToIButton()
        {
            pagesTreeView.SelectedNode = FindNode(pagesTreeView.Nodes, typeof(IButtonListUserControl));
        }

        public void SwitchNavigationControlToSmsNumber()
        {
            pagesTreeView.SelectedNode = FindNode(pagesTreeView.Nodes, typeof(SmsUserControl));
        }

        /// <summary>
        /// Depth-first, each node before its children, returning the first node whose control type
        /// matches, or null.
        /// </summary>
        private static TreeNode FindNode(TreeNodeCollection nodes, Type controlType)
        {
            foreach (TreeNode node in nodes)
            {
                var found = ((ConfigControlDescription)node.Tag).ControlType == controlType ? node : FindNode(node.Nodes, controlType);
                if (found != null) return found;
            }
            return null;
        }

        private void loadDefaultToolStripButton_Click(object sender, EventArgs e)
        {
            LoadDefaultProfile();
        }

        private void loadFileToolStripButton_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Title = Resources.LoadProfileFromFileTitle, Filter = Resources.ProfileFileFilter })
            {
                // The dialog opens in the folder of the last loaded file.
                if (!string.IsNullOrEmpty(Settings.Default.LoadFilePath))
                    dialog.InitialDirectory = Path.GetDirectoryName(Settings.Default.LoadFilePath);
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                // The path is remembered before loading, even if the load then fails.
                Settings.Default.LoadFilePath = dialog.FileName;
                LoadConfiguration(dialog.FileName);
            }
        }

        private void saveFileToolStripButton_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog { Title = Resources.SaveProfileToFileTitle, Filter = Resources.ProfileFileFilter })
            {
                if (!string.IsNullOrEmpty(Settings.Default.SaveFilePath))
                    dialog.InitialDirectory = Path.GetDirectoryName(Settings.Default.SaveFilePath);
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                Settings.Default.SaveFilePath = dialog.FileName;
                // Any error while committing or writing the file is shown in the status bar.
                try
                {
                    SaveConfiguration(dialog.FileName);
                    ShowStatus(Resources.ProfileSaved, MessageStatus.Success);
                }
                catch (Exception ex)
                {
                    ShowStatus(Resources.ProfileNotSavedToFile + " " + ex.Message, MessageStatus.Fail);
                }
            }
        }

        /// <summary>
        /// Closing the window also closes the port.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            _port.Disconnect();
            // A maximized or minimized window keeps the size and place it will be restored to.
            var bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
            Settings.Default.MainFormWidth = bounds.Width;
            Settings.Default.MainFormHeight = bounds.Height;
            Settings.Default.MainFormLocation = bounds.Location;
            // A minimized window is saved as Normal, so the next start does not open minimized;
            // both the form settings and AppConfig are saved.
            Settings.Default.MainFormWindowState = WindowState == FormWindowState.Minimized ? FormWindowState.Normal : WindowState;
            Settings.Default.Save();
            AppConfig.Instance.Save();
        }
    }
}
