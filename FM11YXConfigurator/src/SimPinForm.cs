/*
 * Collects a SIM PIN of digits in a dialog. The text box swallows every typed character except
 * digits and backspace. The OK button and the Enter key both go through Accept, which closes the
 * form with OK only when the PIN has at least four characters; otherwise it keeps the form open
 * and flags the box through the error provider. Cancel closes with Abort, and the caller reads Pin
 * after the dialog returns.
 */
using System;
using System.Windows.Forms;

namespace FM11YXConfigurator
{
    public partial class SimPinForm : Form
    {
        public SimPinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared by the OK click and the Enter key, so both paths apply the same length check.
        /// </summary>
        private void Accept()
        {
            if (ValidatePin())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            Accept();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Abort rather than Cancel is the result callers must test for when the user backs
            // out.
            DialogResult = DialogResult.Abort;
            Close();
        }

        public string Pin
        {
            get { return pinTextBox.Text; }
        }

        private bool ValidatePin()
        {
            // Clearing first removes the marker left by an earlier failed attempt once the PIN is
            // long enough.
            pinErrorProvider.Clear();

            // For example, "123" (length 3) fails and "1234" passes; no upper limit is applied
            // here.
            if (pinTextBox.Text.Length < 4)
            {
                pinErrorProvider.SetError(pinTextBox, Properties.Resources.PinLenght);
                return false;
            }

            return true;
        }

        private void pinTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)
                  || e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
            {
                // Marking the key handled keeps the character out of the text box.
                e.Handled = true;
            }
        }

        private void pinTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Accept();
            }
        }
    }
}
