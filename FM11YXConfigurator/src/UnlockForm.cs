/*
 * Shows a supplied code in a read-only box and asks the user for an unlock key. The OK button, or
 * Enter pressed in the key box, goes through Accept, which closes the form with OK only when the
 * key is non-empty and otherwise flags the box through the error provider. Cancel closes with
 * Abort. The caller reads Key after the dialog returns.
 */
using System;
using System.Windows.Forms;

namespace FM11YXConfigurator
{
    public partial class UnlockForm : Form
    {
        public UnlockForm(string code)
        {
            InitializeComponent();
            // Code is set-only and simply fills the read-only box, so the form keeps no separate
            // copy of it.
            Code = code;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Abort;
            Close();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            Accept();
        }

        private void unlockTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Accept();
            }
        }

        private void Accept()
        {
            if (ValidationCheck())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private bool ValidationCheck()
        {
            // Removes the marker from an earlier empty submission before checking again.
            unlockErrorProvider.Clear();

            // Only emptiness is rejected; any other text, including spaces, passes unchanged to
            // Key.
            if (unlockCodeTextBox.Text.Length == 0)
            {
                unlockErrorProvider.SetError(unlockCodeTextBox, Properties.Resources.EnterUnlockCode);
                return false;
            }

            return true;
        }

        public string Key
        {
            get { return unlockCodeTextBox.Text; }
        }

        private string Code
        {
            set { codeTextBox.Text = value; }
        }
    }
}
