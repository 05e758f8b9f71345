/*
 * Edits the profile's IButtonList table in a one-column grid of 16-character ids. SetDataBindings
 * hooks the table's ColumnChanging event, binds the grid and checks every row. After that, each
 * proposed IButtonId is checked as it changes: empty values become DefaultIbuttonid, and errors
 * are stored on the row. EndEdit resets rows that still have errors or an empty id before
 * committing. Grid keys add Ctrl+V pasting down from the top selected row, Ctrl+C copying and
 * Delete resetting.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using FM11YXConfigurator.Common;
using FM11YXConfigurator.Configuration.ControlsEx;
using FM11YXConfigurator.Configuration.Properties;

namespace FM11YXConfigurator.Configuration
{
    public class IButtonListUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        private IContainer components = null;

        private BindingSource _iButtonListBindingSource;

        /// <summary>
        /// Replaces empty, deleted and still-invalid ids.
        /// </summary>
        private const string DefaultIbuttonid = "0000000000000000";
        /// <summary>
        /// Matches the column's MaxInputLength. It is used to truncate pasted ids and to flag short
        /// ones.
        /// </summary>
        private const int DefaultIbuttonidLength = 16;


        public IButtonListUserControl()
        {
            InitializeComponent();

            // Only the designer column, bound by DataPropertyName IButtonId, is shown.
            iButtonListNumberedDataGridView.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Ends edit.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // Committing the grid's open cell first lets the loop see its value and errors.
            iButtonListNumberedDataGridView.EndEdit();
            if (_iButtonListBindingSource == null)
            {
                return;
            }

            // A row holding "12AB" carries the too-short error, so it gets the default. That
            // assignment re-runs ColumnChanging, and ClearErrors plus UpdateRowErrorText then
            // clear the marks on the row and in the grid.
            for (int i = 0, count = _profile.IButtonList.Count; i < count; i++)
            {
                if (_profile.IButtonList[i].HasErrors || 
                    Convert.ToString(_profile.IButtonList[i]["IButtonId"]) == string.Empty)
                {
                    _profile.IButtonList[i]["IButtonId"] = DefaultIbuttonid;
                    _profile.IButtonList[i].ClearErrors();

                    iButtonListNumberedDataGridView.UpdateRowErrorText(i);
                }
            }

            _iButtonListBindingSource.EndEdit();
        }

        /// <summary>
        /// Set control's databindings.
        /// </summary>
        protected override void SetDataBindings()
        {
            base.SetDataBindings();
            // Removed first, so a table bound again keeps a single handler.
            _profile.IButtonList.ColumnChanging -= IButtonList_ColumnChanging;
            _profile.IButtonList.ColumnChanging += IButtonList_ColumnChanging;

            _iButtonListBindingSource = new BindingSource(_profile.IButtonList, string.Empty);

            iButtonListNumberedDataGridView.DataSource = _iButtonListBindingSource;
            // Rows loaded with bad ids show their errors as soon as the grid is bound.
            CheckAllIButtons();
        }

        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();
            if (iButtonListNumberedDataGridView != null && iButtonListNumberedDataGridView.DataSource != null)
            {
                iButtonListNumberedDataGridView.DataSource = null;
            }
        }

        private void iButtonListNumberedDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.V && e.Control)  // V key
            {
                string clipboardText = Clipboard.GetText();
                string[] lines = clipboardText.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

                // Sorting by row index makes the paste start at the topmost selected row, whatever
                // order the cells were selected in.
                var selectedCells = ((DataGridView)sender).SelectedCells.Cast<DataGridViewTextBoxCell>().
                    OrderBy(c => c.RowIndex).ToList();
                if (selectedCells.Count > 0)
                {
                    int dataGridViewRowsCount = iButtonListNumberedDataGridView.Rows.Count;
                    int firstSelectedIndex = selectedCells[0].RowIndex;

                    // If copied row count exceeds DataGridView rows the setting should be limited to maximum count
                    int copyLength = firstSelectedIndex + lines.Length <= dataGridViewRowsCount
                        ? lines.Length
                        : (dataGridViewRowsCount - firstSelectedIndex);

                    for (int i = 0, index = firstSelectedIndex; i < copyLength; i++, index++)
                    {
                        // Only the first tab-separated field counts. Spaces are removed and
                        // anything past 16 characters is cut off, so a 24-character spaced line
                        // keeps its first 16 non-space characters.
                        var lineContents = lines[i].Split(new[] { "\t" }, StringSplitOptions.RemoveEmptyEntries);
                        if (lineContents.Length >= 1)
                        {
                            var idToAdd = lineContents[0].Replace(" ", string.Empty);
                            if (idToAdd.Length > DefaultIbuttonidLength)
                            {
                                idToAdd = idToAdd.Substring(0, DefaultIbuttonidLength);
                            }
                            // The cell is bound to IButtonId, so the value reaches the row, whose
                            // ColumnChanging handler checks it; the grid's error text is refreshed
                            // next.
                            iButtonListNumberedDataGridView.Rows[index].Cells[0].Value = idToAdd;

                            iButtonListNumberedDataGridView.UpdateRowErrorText(index);

                            // Pasted cells are added to the selection.
                            iButtonListNumberedDataGridView.Rows[index].Cells[0].Selected = true;
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.C && e.Control) // C key
            {
                DataGridViewSelectedCellCollection cells = ((DataGridView)sender).SelectedCells;
                int cellsCount = cells.Count;

                if (cellsCount > 0)
                {
                    // Values are joined in SelectedCells order, which is not sorted by row like
                    // the paste.
                    string[] content = new string[cellsCount];

                    for (int i = 0; i < cellsCount; ++i)
                    {
                        content[i] = cells[i].Value.ToString();
                    }

                    Clipboard.SetText(string.Join("\r\n", content));
                }
            }
            else if (e.KeyCode == Keys.Delete) // delete
            {
                DataGridViewSelectedCellCollection cells = ((DataGridView)sender).SelectedCells;
                for(int i = 0, count = cells.Count; i < count; i++)
                {
                    // Each reset goes through ColumnChanging like any other edit.
                    cells[i].Value = DefaultIbuttonid;
                }
            }
        }

        private void IButtonList_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName.Equals("IButtonId")) // name of index column
            {
                // DBNull prints as an empty string, so a null cell also gets the default.
                if (e.ProposedValue == null || string.IsNullOrEmpty(e.ProposedValue.ToString()))
                {
                    e.ProposedValue = DefaultIbuttonid;
                }

                // Errors only mark the row; the proposed value is still written even when invalid.
                CheckIButton(e.ProposedValue.ToString(), e.Row);
            }
        }

        private void CheckIButton(string proposedValue, DataRow row)
        {
            // The hex check runs before the length check, so a value that fails both reports only
            // the hex error.
            if (!HexConverter.IsHex(proposedValue.ToString(CultureInfo.InvariantCulture)))
            {
                row.RowError = Resources.ErrorNotHex;
                row.SetColumnError("IButtonId",
                                   string.Format(
                                       Resources.ErrorIButtonCantBeFormat,
                                       proposedValue));
            }
            else if (proposedValue.ToString(CultureInfo.InvariantCulture).Length < DefaultIbuttonidLength)
            {
                // For example, a 10-character value that passes IsHex gets this error, with 16 in
                // the message.
                row.RowError = Resources.ErrorNumberTooShort;
                row.SetColumnError("IButtonId",
                                   string.Format(
                                       Resources.ErrorIButtonShouldBeFormat,
                                       DefaultIbuttonidLength));
            }
            else
            {
                if (row.HasErrors)
                {
                    // ClearErrors removes both the row error and all column errors.
                    row.ClearErrors();
                }
            }
        }


        private void CheckAllIButtons()
        {
            foreach (DataRow row in _profile.IButtonList.Rows)
            {
                // Convert.ToString turns DBNull into an empty string; rows are checked without
                // changing their values.
                CheckIButton(Convert.ToString(row["IButtonId"]), row);   
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IButtonListUserControl));
            this.atentionGroupBox = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.iButtonListNumberedDataGridView = new FM11YXConfigurator.Configuration.ControlsEx.NumberedDataGridView();
            this.iButtonId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.iButtonInfoSampleCaptionLabel = new System.Windows.Forms.Label();
            this.mainGroupBox.SuspendLayout();
            this.atentionGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iButtonListNumberedDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.iButtonInfoSampleCaptionLabel);
            this.mainGroupBox.Controls.Add(this.panel1);
            this.mainGroupBox.Controls.Add(this.iButtonListNumberedDataGridView);
            this.mainGroupBox.Controls.Add(this.atentionGroupBox);
            resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
            // 
            // atentionGroupBox
            // 
            this.atentionGroupBox.Controls.Add(this.label1);
            resources.ApplyResources(this.atentionGroupBox, "atentionGroupBox");
            this.atentionGroupBox.Name = "atentionGroupBox";
            this.atentionGroupBox.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // iButtonListNumberedDataGridView
            // 
            this.iButtonListNumberedDataGridView.AllowUserToAddRows = false;
            this.iButtonListNumberedDataGridView.AllowUserToDeleteRows = false;
            this.iButtonListNumberedDataGridView.AllowUserToResizeColumns = false;
            this.iButtonListNumberedDataGridView.AllowUserToResizeRows = false;
            resources.ApplyResources(this.iButtonListNumberedDataGridView, "iButtonListNumberedDataGridView");
            this.iButtonListNumberedDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.iButtonListNumberedDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iButtonId});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.iButtonListNumberedDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.iButtonListNumberedDataGridView.Name = "iButtonListNumberedDataGridView";
            this.iButtonListNumberedDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.iButtonListNumberedDataGridView_KeyDown);
            // 
            // iButtonId
            // 
            this.iButtonId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.iButtonId.DataPropertyName = "IButtonId";
            resources.ApplyResources(this.iButtonId, "iButtonId");
            this.iButtonId.MaxInputLength = 16;
            this.iButtonId.Name = "iButtonId";
            this.iButtonId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::FM11YXConfigurator.Configuration.Properties.Resources.iButtonImg;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Name = "panel1";
            // 
            // iButtonInfoSampleCaptionLabel
            // 
            resources.ApplyResources(this.iButtonInfoSampleCaptionLabel, "iButtonInfoSampleCaptionLabel");
            this.iButtonInfoSampleCaptionLabel.Name = "iButtonInfoSampleCaptionLabel";
            // 
            // IButtonListUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "IButtonListUserControl";
            this.mainGroupBox.ResumeLayout(false);
            this.atentionGroupBox.ResumeLayout(false);
            this.atentionGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iButtonListNumberedDataGridView)).EndInit();
            this.ResumeLayout(false);

        }
        private GroupBox atentionGroupBox;
        private Label label1;
        /// <summary>
        /// Provides UpdateRowErrorText, called after edits made in code.
        /// </summary>
        private NumberedDataGridView iButtonListNumberedDataGridView;
        /// <summary>
        /// Not sortable, so grid row indexes used by the paste and EndEdit follow the bound order.
        /// </summary>
        private DataGridViewTextBoxColumn iButtonId;
        private Label iButtonInfoSampleCaptionLabel;
        private Panel panel1;
    }
}
