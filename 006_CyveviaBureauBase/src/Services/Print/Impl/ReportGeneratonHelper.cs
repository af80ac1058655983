using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using DevExpress.Xpf.Grid;
using DevExpress.XtraReports.UI;

namespace Cyvevia.Bureau.Base.Services.Print.Impl
{
	/// <summary>
	/// Builds a report of a grid: the page header, then the grid's visible columns (as wide relative
	/// to each other as on screen, spread over the page width) over the rows of the data source,
	/// with the column captions repeated on every page.
	/// </summary>
	public class ReportGeneratonHelper
	{
		/// <summary>
		/// Page margin and row height, in hundredths of an inch.
		/// </summary>
		private const int Margin = 40;
		private const int BandHeight = 18;

		public XtraReport GenerateReport(GridControl gridControl, object dataSource, PaperKind paperKind, bool isLandscape, string reportPageHeader, bool applyGridSorting)
		{
			var columns = GetColumnsInfo(gridControl);
			var rows = InitDataSource(dataSource);
			if (applyGridSorting)
				rows = InitSortings(gridControl, rows);

			var report = new XtraReport { DocumentName = reportPageHeader ?? string.Empty };
			var paperSize = report.PrinterSettings.PaperSizes.Cast<PaperSize>().FirstOrDefault(x => x.Kind == paperKind);
			if (paperSize != null)
				report.DefaultPageSettings.PaperSize = paperSize;
			report.DefaultPageSettings.Landscape = isLandscape;
			report.DefaultPageSettings.Margins = new Margins(Margin, Margin, Margin, Margin);

			// Each page starts at the first row the previous page left; printing again starts over.
			var nextRow = 0;
			report.BeginPrint += (s, e) => nextRow = 0;
			report.PrintPage += (s, e) => nextRow = PrintPage(e, columns, rows, reportPageHeader, nextRow);
			return report;
		}

		private static int PrintPage(PrintPageEventArgs e, List<ColumnInfo> columns, List<object> rows, string reportPageHeader, int firstRow)
		{
			var bounds = e.MarginBounds;
			var widths = GetPrintedWidths(columns, bounds.Width);
			float top = bounds.Top;

			using (var headerFont = new Font(FontFamily.GenericSansSerif, 12f, FontStyle.Bold))
			using (var captionFont = new Font(FontFamily.GenericSansSerif, 8f, FontStyle.Bold))
			using (var font = new Font(FontFamily.GenericSansSerif, 8f))
			{
				if (!string.IsNullOrEmpty(reportPageHeader))
				{
					e.Graphics.DrawString(reportPageHeader, headerFont, Brushes.Black, bounds.Left, top);
					top += headerFont.GetHeight(e.Graphics) + BandHeight / 2f;
				}

				top = PrintBand(e.Graphics, captionFont, bounds.Left, top, widths, columns.Select(x => x.ColumnCaption));
				e.Graphics.DrawLine(Pens.Black, bounds.Left, top, bounds.Right, top);

				// At least one row goes on every page, so a page too small for a row cannot stall.
				var row = firstRow;
				while (row < rows.Count && (row == firstRow || top + BandHeight <= bounds.Bottom))
				{
					var values = columns.Select(x => Convert.ToString(GetValue(rows[row], x.FieldName), CultureInfo.CurrentCulture));
					top = PrintBand(e.Graphics, font, bounds.Left, top, widths, values);
					row++;
				}

				e.HasMorePages = row < rows.Count;
				return row;
			}
		}

		private static float PrintBand(Graphics graphics, Font font, float left, float top, IList<float> widths, IEnumerable<string> texts)
		{
			using (var format = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter })
			{
				var i = 0;
				foreach (var text in texts)
				{
					graphics.DrawString(text ?? string.Empty, font, Brushes.Black, new RectangleF(left, top, widths[i], BandHeight), format);
					left += widths[i];
					i++;
				}
			}
			return top + BandHeight;
		}

		/// <summary>
		/// The screen widths scaled to fill the page; a column not yet measured counts as 100.
		/// </summary>
		private static List<float> GetPrintedWidths(List<ColumnInfo> columns, int pageWidth)
		{
			var screenWidths = columns.Select(x => double.IsNaN(x.ColumnWidth) || x.ColumnWidth <= 0 ? 100d : x.ColumnWidth).ToList();
			var total = screenWidths.Sum();
			return screenWidths.Select(x => (float)(x * pageWidth / total)).ToList();
		}

		private static List<ColumnInfo> GetColumnsInfo(GridControl gridControl)
		{
			return GetVisibleDataColumns(gridControl)
				.Select(x => new ColumnInfo(x, x.Header != null ? x.Header.ToString() : x.FieldName, x.FieldName, x.ActualWidth, true))
				.ToList();
		}

		private static IEnumerable<GridColumn> GetVisibleDataColumns(GridControl gridControl)
		{
			return gridControl.Columns.Where(x => x.Visible && !string.IsNullOrEmpty(x.FieldName)).OrderBy(x => x.VisibleIndex);
		}

		private static List<object> InitDataSource(object dataSource)
		{
			var rows = dataSource as IEnumerable;
			return rows == null ? new List<object>() : rows.Cast<object>().ToList();
		}

		/// <summary>
		/// Orders the rows by the grid's sort columns, first column first.
		/// </summary>
		private static List<object> InitSortings(GridControl gridControl, List<object> rows)
		{
			if (gridControl.View == null || rows.Count == 0)
				return rows;

			IOrderedEnumerable<object> sorted = null;
			foreach (var sort in gridControl.View.Items.SortDescriptions)
			{
				var path = sort.PropertyName;
				Func<object, object> key = x => GetValue(x, path);
				var descending = sort.Direction == ListSortDirection.Descending;
				if (sorted == null)
					sorted = descending ? rows.OrderByDescending(key, Comparer<object>.Default) : rows.OrderBy(key, Comparer<object>.Default);
				else
					sorted = descending ? sorted.ThenByDescending(key, Comparer<object>.Default) : sorted.ThenBy(key, Comparer<object>.Default);
			}
			return sorted == null ? rows : sorted.ToList();
		}

		/// <summary>
		/// The value at a dotted field path of a row; null where a step is missing.
		/// </summary>
		private static object GetValue(object row, string fieldName)
		{
			var value = row;
			foreach (var name in fieldName.Split('.'))
			{
				if (value == null)
					return null;
				var property = TypeDescriptor.GetProperties(value)[name];
				if (property == null)
					return null;
				value = property.GetValue(value);
			}
			return value;
		}
	}
}
