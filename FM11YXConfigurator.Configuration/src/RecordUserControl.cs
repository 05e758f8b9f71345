/*
 * Edits a profile's record settings: a sort order chosen from two fixed modes and two timeout
 * values, all bound through one BindingSource over the profile's Record. SetDataBindings,
 * ClearDataBindings and EndEdit override the base panel's versions and call them first. The text
 * bindings update the source on every change, so typed numbers are clamped at once into the ranges
 * the constructor sets.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using FM11YXConfigurator.Common;
using FM11YXConfigurator.Configuration.Properties;

namespace FM11YXConfigurator.Configuration
{
    public class RecordUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        #region Fields

        /// <summary>
        /// Byte keys are the values the combo box writes to SortMode, and the resource strings are
        /// the captions it shows.
        /// </summary>
        private static readonly KeyValuePair<byte, string>[] SortingModes = new[]
        {
            new KeyValuePair<byte, string>(0, Resources.FromNewest),
            new KeyValuePair<byte, string>(1, Resources.FromOldest)
        };

        /// <summary>
        /// Created in SetDataBindings, so it stays null until then, and EndEdit checks for that.
        /// </summary>
        private BindingSource _bindingSource;
        private System.ComponentModel.IContainer components;
        private Label recordSettingsCaptionLabel;
        private TableLayoutPanel tableLayoutPanel1;
        private Label activeDataLinkTimeoutCaptionLabel;
        private Label sortingCaptionLabel;
        private Label secCaptionLabel1;
        private ComboBox sortingComboBox;
        private NumericUpDown activeDataLinkTimeoutNumericUpDown;
        private ErrorProvider RecordsErrorProvider;
        private Label serverResponseTimeoutCaptionLabel;
        private Label secCaptionLabel2;
        private NumericUpDown serverResponseTimeoutNumericUpDown;
        #endregion //Fields

        #region Construction
        public RecordUserControl()
        {
            InitializeComponent();

            // The list shows the captions but binds the byte Key, so SelectedValue carries 0 or 1.
            sortingComboBox.DisplayMember = "Value";
            sortingComboBox.ValueMember = "Key";
            sortingComboBox.DataSource = SortingModes;

            // These ranges replace the Maximum set in InitializeComponent and are the limits
            // numericUpDown_TextChanged clamps to.
            activeDataLinkTimeoutNumericUpDown.Minimum = 0;
            activeDataLinkTimeoutNumericUpDown.Maximum = 259200;
            activeDataLinkTimeoutNumericUpDown.TextChanged += numericUpDown_TextChanged;

            serverResponseTimeoutNumericUpDown.Minimum = 1;
            serverResponseTimeoutNumericUpDown.Maximum = 300;
            serverResponseTimeoutNumericUpDown.TextChanged += numericUpDown_TextChanged;
        }

        #endregion //Construction

        #region Public methods
        /// <summary>
        /// The base commit runs first, then any pending edit on the record is pushed.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();

            if (_bindingSource != null)
            {
                _bindingSource.EndEdit();
            }
        }

        #endregion //Public methods

        #region Protected and private methods
        protected override void SetDataBindings()
        {
            base.SetDataBindings();

            // A fresh source is built on each call, so the bindings follow the profile's current
            // Record.
            _bindingSource = new BindingSource(_profile.Record, string.Empty);

            sortingComboBox.DataBindings.Add("SelectedValue", _bindingSource, "SortMode");
            // Index 0 assumes the SortMode binding is the only one on the combo box, which holds
            // after ClearDataBindings; OnPropertyChanged writes each new pick to the record at
            // once.
            sortingComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            // Formatting is off and the source updates on each Text change, so the value goes to
            // RefreshTimeout as it is typed.
            SetBindingHandlers(
                activeDataLinkTimeoutNumericUpDown.DataBindings.Add(
                    "Text",
                    _bindingSource,
                    "RefreshTimeout",
                    false,
                    DataSourceUpdateMode.OnPropertyChanged));

            SetBindingHandlers(
                serverResponseTimeoutNumericUpDown.DataBindings.Add(
                    "Text",
                    _bindingSource,
                    "ServerResponseTmo",
                    false,
                    DataSourceUpdateMode.OnPropertyChanged));
        }

        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();

            // Only the bindings are removed; _bindingSource is kept until the next SetDataBindings
            // replaces it.
            sortingComboBox.DataBindings.Clear();
            activeDataLinkTimeoutNumericUpDown.DataBindings.Clear();
            serverResponseTimeoutNumericUpDown.DataBindings.Clear();
        }

        private void numericUpDown_TextChanged(object sender, EventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;
            if (nud == null)
            {
                return;
            }

            long value;
            // Text that is not a whole number is left as it is. Typing 500 into the server
            // response box gives 300, and typing 0 gives 1; the rewrite raises TextChanged again,
            // but the new value is in range, so it stops.
            if (long.TryParse(nud.Text, out value))
            {
                if (value < nud.Minimum)
                {
                    nud.Text = nud.Minimum.ToString(CultureInfo.InvariantCulture);
                }
                else if (value > nud.Maximum)
                {
                    nud.Text = nud.Maximum.ToString(CultureInfo.InvariantCulture);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the ErrorProvider.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordUserControl));
            this.recordSettingsCaptionLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.activeDataLinkTimeoutCaptionLabel = new System.Windows.Forms.Label();
            this.secCaptionLabel1 = new System.Windows.Forms.Label();
            this.sortingComboBox = new System.Windows.Forms.ComboBox();
            this.sortingCaptionLabel = new System.Windows.Forms.Label();
            this.activeDataLinkTimeoutNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.serverResponseTimeoutCaptionLabel = new System.Windows.Forms.Label();
            this.secCaptionLabel2 = new System.Windows.Forms.Label();
            this.serverResponseTimeoutNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.RecordsErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.mainGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.activeDataLinkTimeoutNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverResponseTimeoutNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecordsErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.recordSettingsCaptionLabel);
            this.mainGroupBox.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
            // 
            // recordSettingsCaptionLabel
            // 
            resources.ApplyResources(this.recordSettingsCaptionLabel, "recordSettingsCaptionLabel");
            this.recordSettingsCaptionLabel.Name = "recordSettingsCaptionLabel";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.activeDataLinkTimeoutCaptionLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.secCaptionLabel1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.sortingComboBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.sortingCaptionLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.activeDataLinkTimeoutNumericUpDown, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.serverResponseTimeoutCaptionLabel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.secCaptionLabel2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.serverResponseTimeoutNumericUpDown, 1, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // activeDataLinkTimeoutCaptionLabel
            // 
            resources.ApplyResources(this.activeDataLinkTimeoutCaptionLabel, "activeDataLinkTimeoutCaptionLabel");
            this.activeDataLinkTimeoutCaptionLabel.Name = "activeDataLinkTimeoutCaptionLabel";
            // 
            // secCaptionLabel1
            // 
            resources.ApplyResources(this.secCaptionLabel1, "secCaptionLabel1");
            this.secCaptionLabel1.Name = "secCaptionLabel1";
            // 
            // sortingComboBox
            // 
            this.sortingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sortingComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.sortingComboBox, "sortingComboBox");
            this.sortingComboBox.Name = "sortingComboBox";
            // 
            // sortingCaptionLabel
            // 
            resources.ApplyResources(this.sortingCaptionLabel, "sortingCaptionLabel");
            this.sortingCaptionLabel.Name = "sortingCaptionLabel";
            // 
            // activeDataLinkTimeoutNumericUpDown
            // 
            resources.ApplyResources(this.activeDataLinkTimeoutNumericUpDown, "activeDataLinkTimeoutNumericUpDown");
            this.activeDataLinkTimeoutNumericUpDown.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.activeDataLinkTimeoutNumericUpDown.Name = "activeDataLinkTimeoutNumericUpDown";
            // 
            // serverResponseTimeoutCaptionLabel
            // 
            resources.ApplyResources(this.serverResponseTimeoutCaptionLabel, "serverResponseTimeoutCaptionLabel");
            this.serverResponseTimeoutCaptionLabel.Name = "serverResponseTimeoutCaptionLabel";
            // 
            // secCaptionLabel2
            // 
            resources.ApplyResources(this.secCaptionLabel2, "secCaptionLabel2");
            this.secCaptionLabel2.Name = "secCaptionLabel2";
            // 
            // serverResponseTimeoutNumericUpDown
            // 
            resources.ApplyResources(this.serverResponseTimeoutNumericUpDown, "serverResponseTimeoutNumericUpDown");
            this.serverResponseTimeoutNumericUpDown.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.serverResponseTimeoutNumericUpDown.Name = "serverResponseTimeoutNumericUpDown";
            // 
            // RecordsErrorProvider
            // 
            this.RecordsErrorProvider.ContainerControl = this;
            // 
            // RecordUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "RecordUserControl";
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.activeDataLinkTimeoutNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverResponseTimeoutNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecordsErrorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion //Protected and private methods
    }
}
