/*
 * Sends a file through the shared GpsSerialPort instance and reports its progress and messages on
 * the form. The constructor subscribes to the port's Timeout, DeviceFound, Error and progress
 * events. OnShown starts SendFile. OnClosing unsubscribes, so the shared port no longer calls into
 * a closed form. Port events may arrive off the UI thread, so each handler routes its control
 * updates through Invoke. Timeout, error, any DeviceFound report and FileTransmitted each end by
 * resetting the progress controls and enabling the close button. With Alt+F4 swallowed and no
 * control box, that button is the form's way out.
 */
namespace FM11YXConfigurator
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using FM11YXConfigurator.Protocol;
    using FM11YXConfigurator.Protocol.FmEventArgs;
    using Property = FM11YXConfigurator.Properties.Resources;

    public class FileTransmissionForm : Form
    {
        private readonly GpsSerialPort _port;
        private readonly string _fileName;

        /// <summary>
        /// This constructor is private, so every instance comes through the public one, which
        /// chains here before storing the file name.
        /// </summary>
        private FileTransmissionForm()
        {
            InitializeComponent();
            // The form sees Alt+F4 first, whichever control has the focus.
            KeyPreview = true;
            _port = GpsSerialPort.Instance;
            _port.Timeout += port_Timeout;
            _port.DeviceFound += port_DeviceFound;
            _port.Error += port_Error;
            _port.FileTransmissionProgressChanged += port_FileTransmissionProgressChanged;
        }

        public FileTransmissionForm(string fileName)
            : this()
        {
            _fileName = fileName;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Swallowing Alt+F4 stops the window from closing in the middle of a transfer.
            if (e.Alt && e.KeyCode == Keys.F4)
            {
                e.Handled = true;
            }
            else
            {
                base.OnKeyDown(e);
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // These must match the subscriptions in the constructor one for one. A missed removal
            // would leave the shared port holding this form.
            _port.Timeout -= port_Timeout;
            _port.DeviceFound -= port_DeviceFound;
            _port.Error -= port_Error;
            _port.FileTransmissionProgressChanged -= port_FileTransmissionProgressChanged;
            base.OnClosing(e);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Starting after base.OnShown means the form is on screen before any port event tries
            // to update it.
            _port.SendFile(_fileName);
        }

        private void port_FileTransmissionProgressChanged(object sender, FileTransmissionEventArgs e)
        {
            MethodInvoker methodInvoker = () =>
            {
                // UserState carries a TransmissionState that picks between a progress update and a
                // text message.
                TransmissionState userState = (TransmissionState) e.UserState;
                if (userState == TransmissionState.TransmissionProgressChanged)
                {
                    progressBar.Value = e.ProgressPercentage;
                    progressLabel.Text = string.Format(Property.FileTransmissionProgressFormat, e.ProgressPercentage);
                }
                else
                {
                    // Any state other than TransmissionProgressChanged is shown as text taken from
                    // the resource named "TransmissionState_" followed by the numeric state value,
                    // for example TransmissionState_3.
                    InvokeAppendTextOutput(Property.ResourceManager.GetString(string.Format("TransmissionState_{0}",
                                                                                            (int) e.UserState)));
                }
                // FileTransmitted also passes through the text branch above, so its message is
                // written before the controls are reset.
                if (userState == TransmissionState.FileTransmitted)
                {
                    AfterSerialPortAction();
                }
            };
            if (InvokeRequired)
            {
                // Invoke is synchronous, so the raising thread waits until the UI update has
                // finished.
                Invoke(methodInvoker);
            }
            else
            {
                methodInvoker();
            }
        }

        private void port_Error(object sender, GpsSerialPortErrorEventArgs e)
        {
            // A null Error still resets the controls; it only skips the message.
            if (e.Error != null)
            {
                InvokeAppendTextOutput(e.Error.Message);
            }
            InvokeAfterSerialPortAction();
        }

        void port_DeviceFound(object sender, DeviceFoundEventArgs e)
        {
            // A successful find writes nothing. Either way the controls are reset.
            if (!e.Found)
            {
                InvokeAppendTextOutput(string.Format(Property.DeviceNotFoundMsg, _port.PortName));
            }
            InvokeAfterSerialPortAction();
        }

        void port_Timeout(object sender, EventArgs e)
        {
            InvokeAppendTextOutput(Property.Timeout);
            InvokeAfterSerialPortAction();
        }

        /// <summary>
        /// This touches controls directly, so it must run on the UI thread. Callers reach it either
        /// through InvokeAfterSerialPortAction or from inside an already marshalled lambda.
        /// </summary>
        private void AfterSerialPortAction()
        {
            progressBar.Value = 0;
            progressLabel.Text = string.Empty;
            closeButton.Enabled = true;
        }

        private void InvokeAfterSerialPortAction()
        {
            MethodInvoker afterSerialPortAction = AfterSerialPortAction;
            if (InvokeRequired)
            {
                Invoke(afterSerialPortAction);
                return;
            }
            afterSerialPortAction();
        }

        private void InvokeAppendTextOutput(string text)
        {
            // The lambda captures text, and every message ends with a newline, so each one gets
            // its own line.
            MethodInvoker methodInvoker = () => outputTextBox.AppendText(text + Environment.NewLine);

            if (InvokeRequired)
            {
                Invoke(methodInvoker);
                return;
            }

            methodInvoker();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(FileTransmissionForm));
            progressBar = new System.Windows.Forms.ProgressBar();
            progressLabel = new System.Windows.Forms.Label();
            outputTextBox = new System.Windows.Forms.TextBox();
            closeButton = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // progressBar
            // 
            resources.ApplyResources(progressBar, "progressBar");
            progressBar.Name = "progressBar";
            progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // progressLabel
            // 
            resources.ApplyResources(progressLabel, "progressLabel");
            progressLabel.Name = "progressLabel";
            // 
            // outputTextBox
            // 
            resources.ApplyResources(outputTextBox, "outputTextBox");
            outputTextBox.Name = "outputTextBox";
            outputTextBox.ReadOnly = true;
            // 
            // closeButton
            // 
            resources.ApplyResources(closeButton, "closeButton");
            closeButton.Name = "closeButton";
            closeButton.UseVisualStyleBackColor = true;
            closeButton.Click += new System.EventHandler(closeButton_Click);
            // 
            // FileTransmissionForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ControlBox = false;
            Controls.Add(closeButton);
            Controls.Add(outputTextBox);
            Controls.Add(progressLabel);
            Controls.Add(progressBar);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Name = "FileTransmissionForm";
            ShowInTaskbar = false;
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        private IContainer components;
        private ProgressBar progressBar;
        private Label progressLabel;
        private TextBox outputTextBox;
        private Button closeButton;
    }
}
