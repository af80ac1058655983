using System;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Base.Services.Print.Impl
{
	/// <summary>
	/// The columns a report is about to print, and the page width they share.
	/// </summary>
	public class ColumnsCreationEventArgs : EventArgs
	{
		private readonly int pageWidth;
		private readonly List<ColumnInfo> columnsInfo;

		public ColumnsCreationEventArgs(int pageWidth, List<ColumnInfo> columnsInfo)
		{
			this.pageWidth = pageWidth;
			this.columnsInfo = columnsInfo;
		}

		public int PageWidth
		{
			get { return pageWidth; }
		}

		public List<ColumnInfo> ColumnsInfo
		{
			get { return columnsInfo; }
		}
	}
}
