/*
 * A table panel with five fixed rows. Each row holds, in columns 0 to 6: an index label, a Min
 * label, a numeric box, a Max label, a numeric box, a Number label and a text box. Assigning
 * Source binds row i to item i of the source, linking its Min, Max and PhoneNumber to the two
 * numeric boxes and the text box. The designer class sets auto size and a 7 by 5 grid when the
 * panel is dropped on a form.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using FM11YXConfigurator.Configuration.Properties;

namespace FM11YXConfigurator.Configuration.ControlsEx
{
	[Designer(typeof(SpecificNumbersUserControlDesigner))]
	public class SpecificNumbersUserControl : TableLayoutPanel
	{
		private BindingSource _source;
		private readonly char[] _phoneNumberSymbols = new char[] { '+', '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

		public SpecificNumbersUserControl()
		{
			SuspendLayout();

			for (int i = 0; i < 5; i++)
			{
				var label1 = new Label { Text = string.Format("{0}.", (i + 1)), AutoSize = true };
				var label2 = new Label { Text = Resources.Min, AutoSize = true };
				// The range is 0 to 65534.
				var nud1 = new NumericUpDown { Minimum = 0, Maximum = ushort.MaxValue - 1, Width = 60 };
				nud1.Validated += delegate(object sender, EventArgs e)
				                  {
				                  	// When the user clears the box, the text is empty while Value
				                  	// keeps its old number. This resets both to 0 so the display
				                  	// and the bound value agree.
				                  	if (string.IsNullOrEmpty(((NumericUpDown) sender).Text))
				                  	{
				                  		((NumericUpDown) sender).Value = 0;
				                  		((NumericUpDown) sender).Text = "0";
				                  	}
				                  };
				var label3 = new Label { Text = Resources.Max, AutoSize = true };
				var nud2 = new NumericUpDown { Minimum = 0, Maximum = ushort.MaxValue - 1, Width = 60 };
				nud2.Validated += delegate(object sender, EventArgs e)
				                  {
				                  	if (string.IsNullOrEmpty(((NumericUpDown) sender).Text))
				                  	{
				                  		((NumericUpDown) sender).Value = 0;
				                  		((NumericUpDown) sender).Text = "0";
				                  	}
				                  };
				var label4 = new Label { Text = Resources.Number, AutoSize = true };
				var tbox = new TextBox();
				tbox.TextChanged += delegate(object sender, EventArgs e) { CleanupContent((TextBox) sender); };
				Controls.Add(label1, 0, i);
				Controls.Add(label2, 1, i);
				Controls.Add(nud1, 2, i);
				Controls.Add(label3, 3, i);
				Controls.Add(nud2, 4, i);
				Controls.Add(label4, 5, i);
				Controls.Add(tbox, 6, i);
			}
			ResumeLayout(true);
		}

		public BindingSource Source
		{
			get { return _source; }
			set
			{
				_source = value;
				// Source needs at least five items, because items 0 to 4 are indexed directly.
				// Each binding targets the item object rather than the BindingSource, so later
				// position changes do not move these bindings.
				for (int i = 0; i < 5; i++)
				{
					// Bindings are cleared first, because adding a second binding for the same
					// property throws, which would break reassigning Source.
					GetControlFromPosition(2, i).DataBindings.Clear();
					GetControlFromPosition(4, i).DataBindings.Clear();
					GetControlFromPosition(6, i).DataBindings.Clear();

					GetControlFromPosition(2, i).DataBindings.Add(new Binding("Value", _source[i], "Min"));
					GetControlFromPosition(4, i).DataBindings.Add(new Binding("Value", _source[i], "Max"));
					GetControlFromPosition(6, i).DataBindings.Add(new Binding("Text", _source[i], "PhoneNumber"));
				}
			}
		}

		private void CleanupContent(TextBox tbox)
		{	
			string content = tbox.Text;
			var sb = new StringBuilder();
			// Keeps only '+' and digits. For example, "+7 (912)" becomes "+7912".
			foreach (var c in content.Where(t => Array.IndexOf(_phoneNumberSymbols, t) != -1))
			{
				sb.Append(c);
			}
			tbox.Text = sb.ToString();
		}
	}

	/// <summary>
	/// Design-time helper that sets up the panel's layout when it is added in the form designer.
	/// </summary>
	class SpecificNumbersUserControlDesigner : ControlDesigner
	{
		public override void InitializeNewComponent(System.Collections.IDictionary defaultValues)
		{
			base.InitializeNewComponent(defaultValues);

			Control.AutoSize = true;
			((TableLayoutPanel)Control).ColumnCount = 7;
			((TableLayoutPanel)Control).RowCount = 5;
		}
	}
}
