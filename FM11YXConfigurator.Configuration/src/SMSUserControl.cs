/*
 * Provides the SMS settings panel of the configurator, binding its controls to the profile's Sms,
 * Securnum, Eventnum and SSMSWTime tables. SetDataBindings creates one BindingSource per table,
 * hooks ColumnChanging handlers that validate every AuthPhoneNum value, and checks the rows
 * already loaded. EndEdit pushes pending grid and binding edits into the tables, and
 * ClearDataBindings detaches the controls again. Both number grids share the same Ctrl+V, Ctrl+C
 * and Delete handling, and all their writes pass through CheckPhoneNumber, which sets or clears
 * row errors. The enable/disable combo box toggles the week-time button, which edits the schedule
 * string in a modal form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using FM11YXConfigurator.Configuration.ControlsEx;
using FM11YXConfigurator.Configuration.Properties;
using FM11YXConfigurator.Common;

namespace FM11YXConfigurator.Configuration
{
    public class SmsUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// Value written by Delete into each selected cell; an empty string passes CheckPhoneNumber
        /// and clears the row's errors.
        /// </summary>
        private const string DefaultPhoneNumber = "";
        /// <summary>
        /// Pasted numbers are cut to this many characters, matching the MaxInputLength of 16 the
        /// designer gives both grid columns, so a paste cannot store more than typing allows.
        /// </summary>
        private const int DefaultPhoneNumberLength = 16;

        private BindingSource _smsBindingSource;
        private BindingSource _secureNumBindingSource;
        private BindingSource _eventNumBindingSource;
        /// <summary>
        /// Holds only the latest match from CheckPhoneNumber and is read only within that method.
        /// </summary>
        private Match _phoneMatch;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label authorizedPhoneNumbersCaptionLabel;
        private TableLayoutPanel smsAccountTableLayoutPanel;
        private Label smsLoginCaptionLabel;
        private TextBox smsLoginTextBox;
        private Label smsPasswordCaptionLabel;
        private TextBox smsPasswordTextBox;
        private Label smsSettingsCaptionLabel;
        private ComboBox smsSettingsComboBox;
        private Button smsWeekTimeButton;
        private NumberedDataGridView authorizedPhoneNumbersNumberedDataGridView;
        private NumberedDataGridView smsEventNumbersNumberedDataGridView;
        private Label smsEventsNumbersCaptionLabel;
        private Label serverPhoneNumberCaptionLabel;
        private DataGridViewTextBoxColumn AuthPhoneNum;
        private DataGridViewTextBoxColumn SMSAuthPhoneNum;
        /// <summary>
        /// Finds the first run of digits, optionally preceded by a plus. Because Match searches
        /// anywhere in the string, CheckPhoneNumber compares the match length with the whole value
        /// to reject surrounding characters.
        /// </summary>
        private static readonly Regex PhoneNumberRegex = new Regex(@"(?<phoneNumber>\+?\d+)");
        /// <summary>
        /// Items for the enable combo box: Key is the displayed text and Value is the byte bound to
        /// SmsEnable, 0 for disabled and 1 for enabled.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] SmsSettings = new[]
                                                                      {
                                                                          new KeyValuePair<string, byte>(Resources.Disable, 0), new KeyValuePair<string, byte>(Resources.Enable, 1)
                                                                      };

        public SmsUserControl()
        {
            InitializeComponent();
            // DisplayMember and ValueMember are set before DataSource, so the combo box shows each
            // pair's Key and its SelectedValue is the byte Value that CheckStatus casts.
            smsSettingsComboBox.DisplayMember = "Key";
            smsSettingsComboBox.ValueMember = "Value";
            smsSettingsComboBox.DataSource = SmsSettings;
        }

        /// <summary>
        /// Commits pending edits: the grids first, so a cell being typed in reaches its row, then
        /// the binding sources, so the current row edits reach the tables. The binding sources
        /// exist only after SetDataBindings, hence the null checks.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            authorizedPhoneNumbersNumberedDataGridView.EndEdit();
            smsEventNumbersNumberedDataGridView.EndEdit();

            if (_smsBindingSource != null)
            {
                _smsBindingSource.EndEdit();
            }
            if (_secureNumBindingSource != null)
            {
                _secureNumBindingSource.EndEdit();
            }
            if (_eventNumBindingSource != null)
            {
                _eventNumBindingSource.EndEdit();
            }
        }

        protected override void SetDataBindings()
        {
            // _profile is first read after the base call.
            base.SetDataBindings();

            // An empty data member binds each source to the table itself rather than to a child
            // relation.
            _smsBindingSource = new BindingSource(_profile.Sms, string.Empty);
            // Removing the handler before adding it keeps exactly one subscription when
            // SetDataBindings runs more than once on the same profile.
            _profile.Securnum.ColumnChanging -= Securnum_ColumnChanging;
            _profile.Securnum.ColumnChanging += Securnum_ColumnChanging;
            _secureNumBindingSource = new BindingSource(_profile.Securnum, string.Empty);
            _profile.Eventnum.ColumnChanging -= Eventnum_ColumnChanging;
            _profile.Eventnum.ColumnChanging += Eventnum_ColumnChanging;
            _eventNumBindingSource = new BindingSource(_profile.Eventnum, string.Empty);

            smsLoginTextBox.DataBindings.Add("Text", _smsBindingSource, "SmsLogin");
            // Index 0 is the binding just added, because ClearDataBindings empties the collection.
            // OnPropertyChanged writes each keystroke to the row instead of waiting for focus to
            // leave.
            smsLoginTextBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            smsPasswordTextBox.DataBindings.Add("Text", _smsBindingSource, "SmsPassword");
            smsPasswordTextBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            // With column generation off, only the designer's AuthPhoneNum column appears, bound
            // to the table column through its DataPropertyName.
            authorizedPhoneNumbersNumberedDataGridView.AutoGenerateColumns = false;
            authorizedPhoneNumbersNumberedDataGridView.DataSource = _secureNumBindingSource;

            smsEventNumbersNumberedDataGridView.AutoGenerateColumns = false;
            smsEventNumbersNumberedDataGridView.DataSource = _eventNumBindingSource;

            // Marks invalid numbers already present in the loaded tables; the ColumnChanging
            // handlers only see values changed later.
            CheckPhoneValues();

            smsSettingsComboBox.DataBindings.Add("SelectedValue", _smsBindingSource, "SmsEnable");
            smsSettingsComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
        }
        /// <summary>
        /// Detaches every control set up in SetDataBindings. The ColumnChanging handlers stay
        /// attached to the tables until the next SetDataBindings replaces them.
        /// </summary>
        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();

            smsLoginTextBox.DataBindings.Clear();
            smsPasswordTextBox.DataBindings.Clear();
            authorizedPhoneNumbersNumberedDataGridView.DataSource = null;
            smsEventNumbersNumberedDataGridView.DataSource = null;
            smsSettingsComboBox.DataBindings.Clear();
        }

        private void CheckStatus()
        {
            // SelectedValue is the byte from SmsSettings, and any nonzero value converts to true,
            // so Enable (1) shows the label and enables the button.
            var enabled = Convert.ToBoolean((byte)smsSettingsComboBox.SelectedValue);
            serverPhoneNumberCaptionLabel.Visible = enabled;
            smsWeekTimeButton.Enabled = enabled;
        }

        /// <summary>
        /// Removes commas and characters at or above 128, then moves the caret back once for each
        /// removed character, and never below 0. For example, "ab,c" with the caret at 4 becomes
        /// "abc" with the caret at 3. Setting Text raises TextChanged again, but the second pass
        /// finds nothing more to remove.
        /// </summary>
        private void ValidateTextBox(TextBox textBox)
        {
            var position = textBox.SelectionStart;
            var value = textBox.Text;

            var builder = new StringBuilder();

            foreach (var ch in value)
            {
                if (ch >= 128 || ch == ',')
                {
                    position--;
                }
                else
                {
                    builder.Append(ch);
                }
            }

            textBox.Text = builder.ToString();
            textBox.SelectionStart = Math.Max(0, position);
        }

        /// <summary>
        /// Validates the AuthPhoneNum column of every row in both tables. Convert.ToString turns a
        /// DBNull cell into an empty string, which counts as valid.
        /// </summary>
        private void CheckPhoneValues()
        {
            foreach (DataRow row in _profile.Securnum.Rows)
            {
                CheckPhoneNumber(Convert.ToString(row["AuthPhoneNum"]), row);
            }
            foreach (DataRow row in _profile.Eventnum.Rows)
            {
                CheckPhoneNumber(Convert.ToString(row["AuthPhoneNum"]), row);
            }
        }

        private void phoneNumbersNumberedDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.V && e.Control)
            {
                // Lines are split on the environment newline and empty lines are dropped, so a
                // blank line between numbers does not use up a row.
                var data = Clipboard.GetText().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                var cells = ((DataGridView)sender).SelectedCells.Cast<DataGridViewTextBoxCell>().OrderBy(c => c.RowIndex).ToList();

                if (cells.Count > 0)
                {
                    var rows = authorizedPhoneNumbersNumberedDataGridView.Rows.Count;
                    var start = cells[0].RowIndex;
                    // Limits the paste to the rows left from the first selected one. For example,
                    // with 10 rows, a start of 8 and 5 pasted lines, count is 10 - 8 = 2.
                    var count = start + data.Length <= rows ? data.Length : rows - start;

                    for (int i = 0, j = start; i < count; i++, j++)
                    {
                        // For tab-separated clipboard text, such as a copied spreadsheet row, only
                        // the first field of each line is used.
                        var str = data[i].Split(new[] { "\t" }, StringSplitOptions.RemoveEmptyEntries);

                        if (str.Length >= 1)
                        {
                            var phoneNumber = str[0].Replace(" ", string.Empty);

                            if (phoneNumber.Length > DefaultPhoneNumberLength)
                            {
                                phoneNumber = phoneNumber.Substring(0, DefaultPhoneNumberLength);
                            }

                            // Writing the cell goes through the binding to the Securnum row, so
                            // Securnum_ColumnChanging validates the pasted number.
                            authorizedPhoneNumbersNumberedDataGridView.Rows[j].Cells["AuthPhoneNum"].Value = phoneNumber;
                            authorizedPhoneNumbersNumberedDataGridView.UpdateRowErrorText(j);
                            authorizedPhoneNumbersNumberedDataGridView.Rows[j].Cells["AuthPhoneNum"].Selected = true;
                        }
                    }
                }
            }

            if (e.KeyCode == Keys.C && e.Control)
            {
                var list = ((DataGridView)sender).SelectedCells;
                var count = list.Count;

                if (count > 0)
                {
                    var cells = new string[count];
                    for (var i = 0; i < count; i++)
                    {
                        // Cell values are joined one per line, the same format the paste branch
                        // splits on.
                        cells[i] = list[i].Value.ToString();
                    }
                    Clipboard.SetText(string.Join(Environment.NewLine, cells));
                }
            }

            // Clearing sets each cell to the empty default instead of removing the row; the grid
            // does not let users delete rows.
            if (e.KeyCode == Keys.Delete)
            {
                var list = ((DataGridView)sender).SelectedCells;
                for (int i = 0, count = list.Count; i < count; i++)
                {
                    list[i].Value = DefaultPhoneNumber;
                }
            }

        }

        private void Securnum_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            // Only the phone column is checked; changes to other columns of the row pass
            // unchanged.
            if (e.Column.ColumnName.Equals("AuthPhoneNum"))
            {
                if (e.ProposedValue == null)
                {
                    // A null proposal is replaced, so the column stores an empty string instead of
                    // null.
                    e.ProposedValue = string.Empty;
                }

                CheckPhoneNumber(e.ProposedValue.ToString(), e.Row);
            }
        }

        /// <summary>
        /// Same checks as Securnum_ColumnChanging, for the event-number table.
        /// </summary>
        private void Eventnum_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName.Equals("AuthPhoneNum"))
            {
                if (e.ProposedValue == null)
                {
                    e.ProposedValue = string.Empty;
                }

                CheckPhoneNumber(e.ProposedValue.ToString(), e.Row);
            }
        }

        /// <summary>
        /// Sets both a row error and a column error, or clears all of the row's errors. Examples:
        /// "" is valid; "abc" has no match; "12a3" matches only "12", shorter than 4 characters;
        /// "+123" has a leading plus; "0012" starts with two zeros; "12345" is valid.
        /// </summary>
        private void CheckPhoneNumber(string proposedValue, DataRow row)
        {
            if (proposedValue == null)
            {
                proposedValue = string.Empty;
            }

            _phoneMatch = PhoneNumberRegex.Match(proposedValue);

            // An empty string fails the match but is allowed by the length test, and it then
            // reaches the else branch because a failed match's group value is empty.
            if ((!_phoneMatch.Success && proposedValue.Length > 0)
                || (_phoneMatch.Success && _phoneMatch.Groups["phoneNumber"].Length != proposedValue.Length))
            {
                row.RowError = Resources.ErrorPhoneNumber;
                row.SetColumnError("AuthPhoneNum", string.Format(Resources.ErrorPhoneNumberCannotBeFormat, proposedValue));
            }
            else if (_phoneMatch.Groups["phoneNumber"].Value.StartsWith("+"))
            {
                row.RowError = Resources.ErrorPhoneNumberCantHavePlus;
                row.SetColumnError("AuthPhoneNum", string.Format(Resources.ErrorPhoneNumberCannotBeFormat, proposedValue));
            }
            else if (_phoneMatch.Groups["phoneNumber"].Value.StartsWith("00"))
            {
                row.RowError = Resources.ErrorPhoneNumberCantStartWith2Zero;
                row.SetColumnError("AuthPhoneNum", string.Format(Resources.ErrorPhoneNumberCannotBeFormat, proposedValue));
            }
            else
            {
                if (row.HasErrors)
                {
                    row.ClearErrors();
                }
            }
        }

        private void smsSettingsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckStatus();
        }

        private void smsWeekTimeButton_Click(object sender, EventArgs e)
        {
            // The schedule is kept as a string in the first row of SSMSWTime, so that row has to
            // exist before the button is clicked.
            var weekTime = (string)_profile.SSMSWTime.Rows[0]["WeekTime"];

            using (var weekTimeForm = new WeekTimeForm(weekTime, Resources.SmsWeekTimeSettings))
            {
                weekTimeForm.ShowDialog();

                // Only OK writes the result back; Cancel and any other dialog result leave the
                // stored schedule unchanged.
                switch (weekTimeForm.DialogResult)
                {
                    case DialogResult.OK:
                        _profile.SSMSWTime.Rows[0]["WeekTime"] = weekTimeForm.WeekTimeString;
                        break;

                    case DialogResult.Cancel:
                        return;
                }
            }
        }

        private void eventNumbersNumberedDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.V && e.Control)
            {
                var data = Clipboard.GetText().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                var cells = ((DataGridView)sender).SelectedCells.Cast<DataGridViewTextBoxCell>().OrderBy(c => c.RowIndex).ToList();

                if (cells.Count > 0)
                {
                    // Same paste rules as the authorized-number grid, applied to the event grid
                    // and its SMSAuthPhoneNum column, whose row goes through
                    // Eventnum_ColumnChanging.
                    var rows = smsEventNumbersNumberedDataGridView.Rows.Count;
                    var start = cells[0].RowIndex;
                    var count = start + data.Length <= rows ? data.Length : rows - start;

                    for (int i = 0, j = start; i < count; i++, j++)
                    {
                        var str = data[i].Split(new[] { "\t" }, StringSplitOptions.RemoveEmptyEntries);

                        if (str.Length >= 1)
                        {
                            var phoneNumber = str[0].Replace(" ", string.Empty);

                            if (phoneNumber.Length > DefaultPhoneNumberLength)
                            {
                                phoneNumber = phoneNumber.Substring(0, DefaultPhoneNumberLength);
                            }

                            smsEventNumbersNumberedDataGridView.Rows[j].Cells["SMSAuthPhoneNum"].Value = phoneNumber;
                            smsEventNumbersNumberedDataGridView.UpdateRowErrorText(j);
                            smsEventNumbersNumberedDataGridView.Rows[j].Cells["SMSAuthPhoneNum"].Selected = true;
                        }
                    }
                }
            }

            if (e.KeyCode == Keys.C && e.Control)
            {
                var list = ((DataGridView)sender).SelectedCells;
                var count = list.Count;

                if (count > 0)
                {
                    var cells = new string[count];
                    for (var i = 0; i < count; i++)
                    {
                        cells[i] = list[i].Value.ToString();
                    }
                    Clipboard.SetText(string.Join(Environment.NewLine, cells));
                }
            }

            if (e.KeyCode == Keys.Delete)
            {
                var list = ((DataGridView)sender).SelectedCells;
                for (int i = 0, count = list.Count; i < count; i++)
                {
                    list[i].Value = DefaultPhoneNumber;
                }
            }
        }

        /// <summary>
        /// Login and password share ValidateTextBox, which runs on every text change, including
        /// changes that arrive through data binding.
        /// </summary>
        private void smsLoginTextBox_TextChanged(object sender, EventArgs e)
        {
            ValidateTextBox((TextBox)sender);
        }

        private void smsPasswordTextBox_TextChanged(object sender, EventArgs e)
        {
            ValidateTextBox((TextBox)sender);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmsUserControl));
            this.authorizedPhoneNumbersCaptionLabel = new System.Windows.Forms.Label();
            this.smsAccountTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.smsSettingsComboBox = new System.Windows.Forms.ComboBox();
            this.smsSettingsCaptionLabel = new System.Windows.Forms.Label();
            this.smsPasswordCaptionLabel = new System.Windows.Forms.Label();
            this.smsLoginCaptionLabel = new System.Windows.Forms.Label();
            this.smsPasswordTextBox = new System.Windows.Forms.TextBox();
            this.smsLoginTextBox = new System.Windows.Forms.TextBox();
            this.smsWeekTimeButton = new System.Windows.Forms.Button();
            this.authorizedPhoneNumbersNumberedDataGridView = new FM11YXConfigurator.Configuration.ControlsEx.NumberedDataGridView();
            this.AuthPhoneNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.smsEventNumbersNumberedDataGridView = new FM11YXConfigurator.Configuration.ControlsEx.NumberedDataGridView();
            this.SMSAuthPhoneNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.smsEventsNumbersCaptionLabel = new System.Windows.Forms.Label();
            this.serverPhoneNumberCaptionLabel = new System.Windows.Forms.Label();
            this.mainGroupBox.SuspendLayout();
            this.smsAccountTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.authorizedPhoneNumbersNumberedDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsEventNumbersNumberedDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.serverPhoneNumberCaptionLabel);
            this.mainGroupBox.Controls.Add(this.smsEventNumbersNumberedDataGridView);
            this.mainGroupBox.Controls.Add(this.smsEventsNumbersCaptionLabel);
            this.mainGroupBox.Controls.Add(this.authorizedPhoneNumbersNumberedDataGridView);
            this.mainGroupBox.Controls.Add(this.authorizedPhoneNumbersCaptionLabel);
            this.mainGroupBox.Controls.Add(this.smsWeekTimeButton);
            this.mainGroupBox.Controls.Add(this.smsAccountTableLayoutPanel);
            resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
            // 
            // authorizedPhoneNumbersCaptionLabel
            // 
            resources.ApplyResources(this.authorizedPhoneNumbersCaptionLabel, "authorizedPhoneNumbersCaptionLabel");
            this.authorizedPhoneNumbersCaptionLabel.Name = "authorizedPhoneNumbersCaptionLabel";
            // 
            // smsAccountTableLayoutPanel
            // 
            resources.ApplyResources(this.smsAccountTableLayoutPanel, "smsAccountTableLayoutPanel");
            this.smsAccountTableLayoutPanel.Controls.Add(this.smsSettingsComboBox, 1, 0);
            this.smsAccountTableLayoutPanel.Controls.Add(this.smsSettingsCaptionLabel, 0, 0);
            this.smsAccountTableLayoutPanel.Controls.Add(this.smsPasswordCaptionLabel, 0, 2);
            this.smsAccountTableLayoutPanel.Controls.Add(this.smsLoginCaptionLabel, 0, 1);
            this.smsAccountTableLayoutPanel.Controls.Add(this.smsPasswordTextBox, 1, 2);
            this.smsAccountTableLayoutPanel.Controls.Add(this.smsLoginTextBox, 1, 1);
            this.smsAccountTableLayoutPanel.Name = "smsAccountTableLayoutPanel";
            // 
            // smsSettingsComboBox
            // 
            this.smsSettingsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.smsSettingsComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.smsSettingsComboBox, "smsSettingsComboBox");
            this.smsSettingsComboBox.Name = "smsSettingsComboBox";
            this.smsSettingsComboBox.SelectedIndexChanged += new System.EventHandler(this.smsSettingsComboBox_SelectedIndexChanged);
            // 
            // smsSettingsCaptionLabel
            // 
            resources.ApplyResources(this.smsSettingsCaptionLabel, "smsSettingsCaptionLabel");
            this.smsSettingsCaptionLabel.Name = "smsSettingsCaptionLabel";
            // 
            // smsPasswordCaptionLabel
            // 
            resources.ApplyResources(this.smsPasswordCaptionLabel, "smsPasswordCaptionLabel");
            this.smsPasswordCaptionLabel.Name = "smsPasswordCaptionLabel";
            // 
            // smsLoginCaptionLabel
            // 
            resources.ApplyResources(this.smsLoginCaptionLabel, "smsLoginCaptionLabel");
            this.smsLoginCaptionLabel.Name = "smsLoginCaptionLabel";
            // 
            // smsPasswordTextBox
            // 
            resources.ApplyResources(this.smsPasswordTextBox, "smsPasswordTextBox");
            this.smsPasswordTextBox.Name = "smsPasswordTextBox";
            this.smsPasswordTextBox.TextChanged += new System.EventHandler(this.smsPasswordTextBox_TextChanged);
            // 
            // smsLoginTextBox
            // 
            resources.ApplyResources(this.smsLoginTextBox, "smsLoginTextBox");
            this.smsLoginTextBox.Name = "smsLoginTextBox";
            this.smsLoginTextBox.TextChanged += new System.EventHandler(this.smsLoginTextBox_TextChanged);
            // 
            // smsWeekTimeButton
            // 
            resources.ApplyResources(this.smsWeekTimeButton, "smsWeekTimeButton");
            this.smsWeekTimeButton.Name = "smsWeekTimeButton";
            this.smsWeekTimeButton.UseVisualStyleBackColor = true;
            this.smsWeekTimeButton.Click += new System.EventHandler(this.smsWeekTimeButton_Click);
            // 
            // authorizedPhoneNumbersNumberedDataGridView
            // 
            this.authorizedPhoneNumbersNumberedDataGridView.AllowUserToAddRows = false;
            this.authorizedPhoneNumbersNumberedDataGridView.AllowUserToDeleteRows = false;
            this.authorizedPhoneNumbersNumberedDataGridView.AllowUserToResizeColumns = false;
            this.authorizedPhoneNumbersNumberedDataGridView.AllowUserToResizeRows = false;
            this.authorizedPhoneNumbersNumberedDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.authorizedPhoneNumbersNumberedDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AuthPhoneNum});
            resources.ApplyResources(this.authorizedPhoneNumbersNumberedDataGridView, "authorizedPhoneNumbersNumberedDataGridView");
            this.authorizedPhoneNumbersNumberedDataGridView.MultiSelect = false;
            this.authorizedPhoneNumbersNumberedDataGridView.Name = "authorizedPhoneNumbersNumberedDataGridView";
            this.authorizedPhoneNumbersNumberedDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.phoneNumbersNumberedDataGridView_KeyDown);
            // 
            // AuthPhoneNum
            // 
            this.AuthPhoneNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.AuthPhoneNum.DataPropertyName = "AuthPhoneNum";
            resources.ApplyResources(this.AuthPhoneNum, "AuthPhoneNum");
            this.AuthPhoneNum.MaxInputLength = 16;
            this.AuthPhoneNum.Name = "AuthPhoneNum";
            this.AuthPhoneNum.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AuthPhoneNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // smsEventNumbersNumberedDataGridView
            // 
            this.smsEventNumbersNumberedDataGridView.AllowUserToAddRows = false;
            this.smsEventNumbersNumberedDataGridView.AllowUserToDeleteRows = false;
            this.smsEventNumbersNumberedDataGridView.AllowUserToResizeColumns = false;
            this.smsEventNumbersNumberedDataGridView.AllowUserToResizeRows = false;
            this.smsEventNumbersNumberedDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.smsEventNumbersNumberedDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SMSAuthPhoneNum});
            resources.ApplyResources(this.smsEventNumbersNumberedDataGridView, "smsEventNumbersNumberedDataGridView");
            this.smsEventNumbersNumberedDataGridView.MultiSelect = false;
            this.smsEventNumbersNumberedDataGridView.Name = "smsEventNumbersNumberedDataGridView";
            this.smsEventNumbersNumberedDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.eventNumbersNumberedDataGridView_KeyDown);
            // 
            // SMSAuthPhoneNum
            // 
            this.SMSAuthPhoneNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SMSAuthPhoneNum.DataPropertyName = "AuthPhoneNum";
            resources.ApplyResources(this.SMSAuthPhoneNum, "SMSAuthPhoneNum");
            this.SMSAuthPhoneNum.MaxInputLength = 16;
            this.SMSAuthPhoneNum.Name = "SMSAuthPhoneNum";
            this.SMSAuthPhoneNum.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SMSAuthPhoneNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // smsEventsNumbersCaptionLabel
            // 
            resources.ApplyResources(this.smsEventsNumbersCaptionLabel, "smsEventsNumbersCaptionLabel");
            this.smsEventsNumbersCaptionLabel.Name = "smsEventsNumbersCaptionLabel";
            // 
            // serverPhoneNumberCaptionLabel
            // 
            resources.ApplyResources(this.serverPhoneNumberCaptionLabel, "serverPhoneNumberCaptionLabel");
            this.serverPhoneNumberCaptionLabel.Name = "serverPhoneNumberCaptionLabel";
            // 
            // SmsUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "SmsUserControl";
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            this.smsAccountTableLayoutPanel.ResumeLayout(false);
            this.smsAccountTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.authorizedPhoneNumbersNumberedDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsEventNumbersNumberedDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
