/*
 * Downloads recorded data blocks from the device over the shared serial port and writes them to a
 * file the user picks. The constructor subscribes to the records events and puts the buttons into
 * the busy state. Load keeps the form hidden, asks for the file, then subscribes to Timeout and
 * Error and starts reading. The records info sets the block count and shows the progress. Each
 * data block is written after an IMEI header that is added once at the start of the file. When the
 * last block or an abort arrives, the file is closed. Port events are marshalled onto the UI
 * thread, and closing the form detaches every handler and closes the file.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FM11YXConfigurator.Protocol;
using FmEventArgs = FM11YXConfigurator.Protocol.FmEventArgs;
using Jalterex.IO;

namespace FM11YXConfigurator
{
    public partial class ReadRecordsForm : Form
    {
        /// <summary>
        /// Used for both the byte count and the bytes of the IMEI header.
        /// </summary>
        public static readonly Encoding Encoding = Encoding.UTF8;
        
        /// <summary>
        /// The port is a shared singleton, so each handler attached here is detached in
        /// FormClosing; otherwise the port would keep calling into a closed form.
        /// </summary>
        private readonly GpsSerialPort _port;
        private string _imei;
        /// <summary>
        /// Stays 0 until the records info arrives. _port_RecordsInfoNotReceived relies on this, and
        /// it is also the divisor of the percentage.
        /// </summary>
        private int _dataBlocks;
        private string _path;
        /// <summary>
        /// Null until the first block arrives, so no file is created when reading ends before any
        /// data; SaveRecordsFile resets it to null.
        /// </summary>
        private BinaryWriter _writer;
        /// <summary>
        /// Combined with &amp;=, so one failed block keeps it false for the rest of the reading.
        /// </summary>
        private bool _overallSuccess = true;

        public ReadRecordsForm()
        {
            InitializeComponent();
            _port = GpsSerialPort.Instance;
            _port.RecordsDataReceived += _port_RecordsDataReceived;
            _port.RecordsInfoReceived += _port_RecordsInfoReceived;
            Load += ReadRecordsForm_Load;
            FormClosing += ReadRecordsForm_FormClosing;
            BeforeSerialPortAction();
        }

        void ReadRecordsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Tells the port to stop before the handlers are removed, then keeps what was read.
            _port.AbortRecordsReading = true;
            _port.RecordsDataReceived -= _port_RecordsDataReceived;
            _port.RecordsInfoReceived -= _port_RecordsInfoReceived;
            _port.Timeout -= _port_RecordsInfoNotReceived;
            _port.Error -= _port_RecordsInfoNotReceived;
            SaveRecordsFile();
        }

        private void _port_RecordsInfoNotReceived(object sender, EventArgs e)
        {
            // Only a reading whose records info did not come ends here; a block that does not
            // come ends it as a failed block. The form is closed first, so a second report finds
            // it disposed.
            BeginInvoke((MethodInvoker)(() =>
            {
                if (_dataBlocks != 0 || IsDisposed) return;
                Close();
                MessageBox.Show(Properties.Resources.Timeout, Properties.Resources.RecordsReadingAborted, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }));
        }

        void ReadRecordsForm_Load(object sender, EventArgs e)
        {
            // Stays hidden during the file dialog; _port_RecordsInfoReceived shows it only when
            // there are blocks to read.
            Visible = false;
            // Cleared because a previous form's Stop or close may have left the shared flag set.
            _port.AbortRecordsReading = false;
            if (SelectSaveFile())
            {
                // Subscribed only now: a line lost while the file was chosen is not this reading's.
                _port.Timeout += _port_RecordsInfoNotReceived;
                _port.Error += _port_RecordsInfoNotReceived;
                _port.ReadRecords();
            }
            else
            {
                // Cancelling the file dialog closes the form without the device being contacted.
                Close();
            }
        }
        /// <summary>
        /// The device reports -1 while its flash initializes and 0 when empty; each case shows a
        /// message and closes the form. Otherwise the IMEI and block count are stored. Invoke holds
        /// the port's thread until this has run.
        /// </summary>
        private void _port_RecordsInfoReceived(object sender, FmEventArgs.RecordsInfoEventArgs e)
        {
            MethodInvoker mi = () =>
                                   {
                                       if (e.DataBlocks == -1)
                                       {
                                           MessageBox.Show(Properties.Resources.DeviceFlashInitializingWait, Properties.Resources.DeviceFlashInitializing, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                           Close();
                                           return;
                                       }
                                       if (e.DataBlocks == 0)
                                       {
                                           MessageBox.Show(Properties.Resources.NoRecordsToRead, Properties.Resources.NoRecordsFound);
                                           Close();
                                           return;
                                       }
                                       
                                       _imei = e.Imei;
                                       _dataBlocks = e.DataBlocks;
                                       Visible = true;
                                       progressBar1.Minimum = 0;
                                       // With 250 blocks the bar has 250 steps, one per block
                                       // received.
                                       progressBar1.Maximum = _dataBlocks;
                                       progressBar1.Step = 1;
                                       progressBar1.Style = ProgressBarStyle.Continuous;
                                   };
            if (InvokeRequired)
            {
                Invoke(mi);
            }
            else
            {
                mi();
            }
        }
        private void BeforeSerialPortAction()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(BeforeSerialPortAction));
                return;
            }

            saveRecordsButton.Enabled =
                        closeButton.Enabled = false;
            stopButton.Enabled = true;
        }

        private void AfterSerialPortAction()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(AfterSerialPortAction));
                return;
            }
            saveRecordsButton.Enabled =
                        closeButton.Enabled = true;
            stopButton.Enabled = false;
        }

        private void SaveRecordsFile()
        {
            // The file is only touched on the UI thread, because it is also written by the block
            // handler, the Save button and FormClosing.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(SaveRecordsFile));
                return;
            }
            if (_writer != null)
            {
                _writer.Flush();
                // Closing the BinaryWriter also closes its FileStream; after the reset a repeated
                // call only sets the button text again.
                _writer.Close();
                _writer = null;
            }
            closeButton.Text = Properties.Resources.Finish;
        }

        bool SelectSaveFile()
        {
            using (var dialog = new SaveFileDialog())
            {
                dialog.Title = Properties.Resources.SaveRecordsToFile;
                dialog.Filter = Properties.Resources.RecordsFileFilter;
                // On cancel _path keeps its previous value and false is returned.
                if (dialog.ShowDialog() != DialogResult.OK) return false;
                
                _path = dialog.FileName;
            }

            return true;
        }

        /// <summary>
        /// Encodes IMEI as file format requires.
        /// </summary>
        /// <param name="imei">IMEI string.</param>
        /// <param name="stream">Stream for IMEI encoding.</param>
        public static void EncodeImei(string imei, Stream stream)
        {
            if (imei == null) throw new ArgumentNullException("imei");
            if (imei.Length == 0) throw new ArgumentException("imei");
            if (stream == null) throw new ArgumentNullException("stream");

            // Writes a 16-bit byte count and then the UTF-8 bytes, so a 15-digit IMEI takes 2 + 15
            // bytes. The helper writer, not the one used for the blocks, decides the count's byte
            // order.
            var writer = EncodingHelper.CreateSuitableBinaryWriter(stream);
            writer.Write((short)Encoding.GetByteCount(imei));
            writer.Write(Encoding.GetBytes(imei));
        }

        private void _port_RecordsDataReceived(object sender, FmEventArgs.RecordsDataReceivedEventArgs e)
        {
            // BeginInvoke lets the port's thread continue without waiting for the UI; the blocks
            // are then handled in the order they were posted.
            MethodInvoker mi = () =>
                                   {
                                       if (_writer == null)
                                       {
                                           // FileMode.Create overwrites an existing file. The IMEI
                                           // header goes in before the first block's data.
                                           var fs = new FileStream(_path, FileMode.Create);
                                           EncodeImei(_imei, fs);
                                           _writer = new BinaryWriter(fs);
                                       }
                                       // Integer arithmetic with the multiplication first: block 3
                                       // of 8 shows 300 / 8 = 37%.
                                       progressLabel.Text = (100 * e.DataBlockNumber / _dataBlocks) + "%";
                                       progressBar1.PerformStep();
                                       // A failed block still advances the progress but writes
                                       // nothing, so the file holds only the successful blocks,
                                       // back to back.
                                       if(e.Success) _writer.Write(e.Data, 0, e.Data.Length);
                                       _overallSuccess &= e.Success;
                                       // Reading ends when the block number reaches the count, or
                                       // on the first block that arrives after Stop or close set
                                       // the abort flag.
                                       if (_port.AbortRecordsReading || e.DataBlockNumber == _dataBlocks)
                                       {
                                           AfterSerialPortAction();
                                           if(!_overallSuccess)
                                           {
                                               MessageBox.Show( Properties.Resources.RecordsReadingNotFinished, Properties.Resources.RecordsReadingAborted,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                           }
                                           SaveRecordsFile();
                                       }
                                   };

            if(InvokeRequired)
            {
                BeginInvoke(mi);
            }
            else
            {
                mi();
            }
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
           SaveRecordsFile();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void stopButton_Click(object sender, EventArgs e)
        {
            // Only raises the flag; the next block handler ends the reading and closes the file.
            _port.AbortRecordsReading = true;
        }
    }
}
