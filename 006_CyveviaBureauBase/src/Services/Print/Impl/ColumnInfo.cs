/*
 * Holds one grid column as a report prints it; the GridColumn and field name are fixed once built,
 * while caption, width and visibility have setters so they can be changed afterwards.
 */
using DevExpress.Xpf.Grid;

namespace Cyvevia.Bureau.Base.Services.Print.Impl
{
	/// <summary>
	/// One grid column as the report prints it: caption, field, width on screen and visibility.
	/// </summary>
	public class ColumnInfo
	{
		private GridColumn gridViewColumn;
		private string columnCaption;
		private string fieldName;
		/// <summary>
		/// Width taken from the grid; the report helper counts NaN or a value of zero or less as
		/// 100 when spreading the columns over the page.
		/// </summary>
		private double columnWidth;
		private bool isVisible;

		public ColumnInfo(GridColumn gridViewColumn, string columnCaption, string fieldName, double columnWidth, bool isVisible)
		{
			this.gridViewColumn = gridViewColumn;
			this.columnCaption = columnCaption;
			this.fieldName = fieldName;
			this.columnWidth = columnWidth;
			this.isVisible = isVisible;
		}

		public GridColumn GridViewColumn
		{
			get { return gridViewColumn; }
		}

		public string ColumnCaption
		{
			get { return columnCaption; }
			set { columnCaption = value; }
		}

		public string FieldName
		{
			get { return fieldName; }
		}

		public double ColumnWidth
		{
			get { return columnWidth; }
			set { columnWidth = value; }
		}

		public bool IsVisible
		{
			get { return isVisible; }
			set { isVisible = value; }
		}
	}
}
