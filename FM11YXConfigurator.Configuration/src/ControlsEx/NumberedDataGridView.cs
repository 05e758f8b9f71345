/*
 * Draws each row's 1-based number in the row header, zero-padded to the digit count of RowCount,
 * and widens the header when the text needs more room.
 */
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace FM11YXConfigurator.Configuration.ControlsEx
{
	public class NumberedDataGridView : DataGridView
	{
		protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
		{
			int index = e.RowIndex + 1;
			string rowNumber = index.ToString(CultureInfo.InvariantCulture);

			// For example, with 120 rows, row index 6 is drawn as "007".
			while (rowNumber.Length < RowCount.ToString(CultureInfo.InvariantCulture).Length)
				rowNumber = "0" + rowNumber;

			// получаем размер строки, рисующей номер
			SizeF size = e.Graphics.MeasureString(rowNumber, Font);

			// The header only ever grows. The 35-pixel margin covers the 15-pixel left offset used
			// for drawing below.
			if (RowHeadersWidth < (int)(size.Width + 35))
				RowHeadersWidth = (int)(size.Width + 35);

			Brush brush = SystemBrushes.ControlText;
			var p = new PointF(e.RowBounds.X + 15, e.RowBounds.Location.Y + (e.RowBounds.Height - size.Height) / 2);
			e.Graphics.DrawString(rowNumber, Font, brush, p);

			base.OnRowPostPaint(e);
		}
	}
}
