/*
 * Lets the user edit a profile's home operator code, a list of operator codes and a time step,
 * each bound through its own BindingSource built in SetDataBindings. Every change to the list's
 * Code column passes through OperatorsList_ColumnChanging into CheckOperatorCode, which strips
 * leading zeros, turns an empty code into 0 and puts errors on rows that hold anything but digits.
 * CheckAllOperatorCodes puts the same errors on rows already present when binding. The grid's key
 * handler pastes clipboard lines, copies selected cells and resets cells to "0". EndEdit runs
 * validation first and then commits the grid and all three binding sources.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FM11YXConfigurator.Configuration.ControlsEx;
using FM11YXConfigurator.Configuration.Properties;

namespace FM11YXConfigurator.Configuration
{
    public partial class OperatorListUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        private const string DefaultOperatorCode = "0";
        /// <summary>
        /// Matches the grid column's MaxInputLength of 7, so the text box, the grid and pasted
        /// codes share one limit.
        /// </summary>
        private const int MaxOperatorCodeLength = 7;
        /// <summary>
        /// Captures the first run of digits, which CheckOperatorCode compares against the whole
        /// trimmed code.
        /// </summary>
        private static readonly Regex OperatorCodeRegex = new Regex(@"(?<operatorCode>\d+)");
        private BindingSource _timeStepBindingSource;
        private BindingSource _homeOperatorBindingSource;
        private BindingSource _operatorsListBindingSource;
        /// <summary>
        /// Holds only the latest match from CheckOperatorCode.
        /// </summary>
        private Match _operatorCodeMatch;

        public OperatorListUserControl()
        {
            InitializeComponent();

            operatorsNumberedDataGridView.AutoGenerateColumns = false;
            homeOperatorCodeTextBox.MaxLength = MaxOperatorCodeLength;

            homeOperatorCodeTextBox.TextChanged += new EventHandler(HomeOperatorCodeTextBox_TextChanged);
            homeOperatorCodeTextBox.Validating += new System.ComponentModel.CancelEventHandler(HomeOperatorCodeTextBox_Validating);

            // The caption's tooltip shows the same limit that MaxLength enforces.
            homeOperatorToolTip.SetToolTip(homeOperatorCodeCaptionLabel, string.Format(Resources.MaxSymbolsFormat, homeOperatorCodeTextBox.MaxLength));

            // The time step is kept between 60000 and 3600000 inclusive.
            timeStepNumericUpDown.Minimum = 60000;
            timeStepNumericUpDown.Maximum = 3600000;
        }

        public override void EndEdit()
        {
            // Validation comes first, so the home code's leading zeros are stripped before the
            // binding sources commit.
            ValidateChildren();
            base.EndEdit();
            // Commits any cell still being edited before the list's binding source ends its edit.
            operatorsNumberedDataGridView.EndEdit();
            // The binding sources are null until SetDataBindings has run.
            if (_timeStepBindingSource != null)
            {
                _timeStepBindingSource.EndEdit();
            }
            if (_homeOperatorBindingSource != null)
            {
                _homeOperatorBindingSource.EndEdit();
            }
            if (_operatorsListBindingSource != null)
            {
                _operatorsListBindingSource.EndEdit();
            }
        }

        protected override void SetDataBindings()
        {
            base.SetDataBindings();

            _timeStepBindingSource = new BindingSource(_profile.OperatorTimeStep, string.Empty);
            _homeOperatorBindingSource = new BindingSource(_profile.HomeOperator, string.Empty);
            // Removed first, so a table bound again keeps a single handler.
            _profile.OperatorsList.ColumnChanging -= new DataColumnChangeEventHandler(OperatorsList_ColumnChanging);
            _profile.OperatorsList.ColumnChanging += new DataColumnChangeEventHandler(OperatorsList_ColumnChanging);
            _operatorsListBindingSource = new BindingSource(_profile.OperatorsList, string.Empty);

            homeOperatorCodeTextBox.DataBindings.Add("Text", _homeOperatorBindingSource, "HomeOperator");
            // OnPropertyChanged writes each keystroke to the source instead of waiting for
            // validation.
            homeOperatorCodeTextBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            operatorsNumberedDataGridView.DataSource = _operatorsListBindingSource;
            timeStepNumericUpDown.DataBindings.Add("Text", _timeStepBindingSource, "TimeStep");
            timeStepNumericUpDown.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            // Rows loaded before the handler was attached never passed through it, so they are
            // checked here.
            CheckAllOperatorCodes();
        }

        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();
            homeOperatorCodeTextBox.DataBindings.Clear();
            timeStepNumericUpDown.DataBindings.Clear();
            operatorsNumberedDataGridView.DataSource = null;
        }

        private void operatorsNumberedDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // The first selected row (lowest index) is where the paste starts. Pasting stops at
            // the last grid row: with 10 rows, index 8 and 5 lines, only 2 lines are pasted.
            if (e.KeyCode == Keys.V && e.Control)
            {
                var text = Clipboard.GetText();
                // Blank lines are dropped, so they do not take up a grid row.
                var rows = text.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                var selectedCells = ((DataGridView) sender).SelectedCells.Cast<DataGridViewTextBoxCell>().OrderBy(c => c.RowIndex).ToList();
                if (selectedCells.Count > 0)
                {
                    int gridRowsCount = operatorsNumberedDataGridView.Rows.Count;
                    int index = selectedCells[0].RowIndex;
                    int pasteRowsCount = index + rows.Length <= gridRowsCount ? rows.Length : gridRowsCount - index;
                    for (int i = 0, j = index; i < pasteRowsCount; i++, j++)
                    {
                        // Only the first tab-separated field is used. A line made only of tabs
                        // gives no fields and is skipped, but it still moves to the next grid row.
                        var pasteColumns = rows[i].Split(new[] { "\t" }, StringSplitOptions.RemoveEmptyEntries);
                        if (pasteColumns.Length > 0)
                        {
                            // Spaces are removed before truncating. For example, "12 345 678"
                            // becomes "12345678" and then "1234567".
                            var operatorCode = pasteColumns[0].Replace(" ", string.Empty);
                            if (operatorCode.Length > MaxOperatorCodeLength)
                            {
                                operatorCode = operatorCode.Substring(0, MaxOperatorCodeLength);
                            }
                            operatorsNumberedDataGridView.Rows[j].Cells[0].Value = operatorCode;
                            operatorsNumberedDataGridView.UpdateRowErrorText(j);
                            operatorsNumberedDataGridView.Rows[j].Cells[0].Selected = true;
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.C && e.Control)
            {
                var selectedCells = ((DataGridView)sender).SelectedCells;
                var cellsCount = selectedCells.Count;
                if (cellsCount > 0)
                {
                    var cells = new string[cellsCount];
                    for (var i = 0; i < cellsCount; i++)
                    {
                        // Values are joined one per line, in the order of the SelectedCells
                        // collection.
                        cells[i] = selectedCells[i].Value.ToString();
                    }
                    Clipboard.SetText(string.Join(Environment.NewLine, cells));
                }
            }
            else if (e.KeyCode == Keys.Delete)
            {
                var selectedCells = ((DataGridView)sender).SelectedCells;
                for (int i = 0, l = selectedCells.Count; i < l; i++)
                {
                    // Resets each selected cell to "0" instead of removing the row.
                    selectedCells[i].Value = DefaultOperatorCode;
                }
            }
        }

        private void OperatorsList_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName.Equals("Code"))
            {
                // A null becomes an empty string, which CheckOperatorCode then turns into 0.
                if (e.ProposedValue == null)
                {
                    e.ProposedValue = string.Empty;
                }
                object proposedValue = e.ProposedValue;
                CheckOperatorCode(ref proposedValue, e.Row);
                e.ProposedValue = proposedValue;
            }
        }

        private void CheckOperatorCode(ref object eProposedValue, DataRow row)
        {
            // Examples: "00250" trims to "250" and is accepted as "250". "12a" matches only "12"
            // (length 2, not 3), so it gets an error. "abc" does not match, so it gets an error.
            // "000" trims to "" and becomes the integer 0.
            var operatorCode = Convert.ToString(eProposedValue).TrimStart('0');
            _operatorCodeMatch = OperatorCodeRegex.Match(operatorCode);
            if ((!_operatorCodeMatch.Success && operatorCode.Length > 0) ||
                (_operatorCodeMatch.Success && _operatorCodeMatch.Groups["operatorCode"].Length != operatorCode.Length))
            {
                // On error the proposed value is left unchanged, so the text the user typed stays
                // in the row next to its error marks.
                row.RowError = Resources.ErrorOnlyNumbersAllowedForOperatorCode;
                row.SetColumnError("Code", string.Format(Resources.ErrorOperatorCodeFormat, eProposedValue));
            }
            else
            {
                if (operatorCode.Length == 0)
                {
                    eProposedValue = 0;
                    if (row.HasErrors)
                    {
                        row.ClearErrors();
                    }
                }
                else
                {
                    if (row.HasErrors)
                    {
                        row.ClearErrors();
                    }
                    eProposedValue = operatorCode;
                }
            }
        }

        private void CheckAllOperatorCodes()
        {
            foreach (DataRow row in _profile.OperatorsList.Rows)
            {
                // The normalized value is not written back, so this loop only sets or clears error
                // marks.
                object obj = row["Code"];
                CheckOperatorCode(ref obj, row);
            }
        }

        private void HomeOperatorCodeTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            // The caret moves back one place for each removed character. For example, "12a3" with
            // the caret at 4 becomes "123" with the caret at 3.
            int index = box.SelectionStart;
            string str = box.Text;
            StringBuilder sb = new StringBuilder();
            foreach (char chr in str)
            {
                if (char.IsDigit(chr))
                {
                    sb.Append(chr);
                }
                else
                {
                    index--;
                }
            }
            box.Text = sb.ToString();
            box.SelectionStart = index;
        }

        private void HomeOperatorCodeTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // "007" becomes "7", and "000" becomes "" and then "0".
            homeOperatorCodeTextBox.Text = homeOperatorCodeTextBox.Text.TrimStart('0');
            if (homeOperatorCodeTextBox.Text.Length == 0)
            {
                homeOperatorCodeTextBox.Text = DefaultOperatorCode;
            }
        }
    }
}
