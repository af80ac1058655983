using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraReports.UI;

namespace Cyvevia.Bureau.Base.Services.Print.Impl
{
	/// <summary>
	/// Builds a report from a grid and opens it in a maximized print preview.
	/// </summary>
	public class PrintPageSetup : IPrintPageSetup
	{
		/// <summary>
		/// Asetetaan landscape -tilaan ja paper A4.
		/// </summary>
		/// <param name="gridControl">Tulostettava gridi.</param>
		/// <param name="reportPageHeader">Tulostettavan sivun header.</param>
		public void PageSetupA4Landscape(GridControl gridControl, string reportPageHeader)
		{
			PageSetup(gridControl, PaperKind.A4, true, reportPageHeader);
		}

		/// <summary>
		/// Asetetaan landscape -tilaan ja paper A4.
		/// </summary>
		/// <param name="gridControl">Tulostettava gridi.</param>
		/// <param name="dataSource">Datasource paikka mistä xtrareport hakee arvot.</param>
		/// <param name="reportPageHeader">Tulostettavan sivun header.</param>
		public void PageSetupA4Landscape(GridControl gridControl, object dataSource, string reportPageHeader)
		{
			// Passing true here makes the report follow the grid's sorting, unlike the overload
			// that collects visible rows itself.
			PageSetup(gridControl, dataSource, PaperKind.A4, true, reportPageHeader, true);
		}

		/// <summary>
		/// Tulostetavan näkymän sivun asettelut.
		/// </summary>
		/// <param name="gridControl">Tulostettava gridi.</param>
		/// <param name="paperKind">Paperin koko.</param>
		/// <param name="isLandscape">Kun true niin paper on landscape tilassa, muuten portrait.</param>
		/// <param name="reportPageHeader">Tulostettavan sivun header.</param>
		public void PageSetup(GridControl gridControl, PaperKind paperKind, bool isLandscape, string reportPageHeader)
		{
			// The data source is the grid's visible rows in display order, so filtering and
			// sorting already applied in the grid carry over to the print.
			PageSetup(gridControl, GetSortedValues(gridControl), paperKind, isLandscape, reportPageHeader);
		}

		/// <summary>
		/// Tulostetavan näkymän sivun asettelut. Datasourcelle asetetaan hardkoodattu arvo, eikä oteta mitään primary keytä.
		/// </summary>
		/// <param name="gridControl">Tulostettava gridi.</param>
		/// <param name="dataSource">Datasource paikka mistä xtrareport hakee arvot.</param>
		/// <param name="paperKind">Paperin koko.</param>
		/// <param name="isLandscape">Kun true niin paper on landscape tilassa, muuten portrait.</param>
		/// <param name="reportPageHeader">Tulostettavan sivun header.</param>
		private void PageSetup(GridControl gridControl, object dataSource, PaperKind paperKind, bool isLandscape, string reportPageHeader, bool applyGridSorting = false)
		{
			var tableView = gridControl.View as TableView;
			// Only table views are printed; any other view type returns silently with no preview.
			if(tableView != null)
			{
				var report =  new ReportGeneratonHelper().GenerateReport(gridControl, dataSource, paperKind, isLandscape, reportPageHeader, applyGridSorting);
				// Disposing the print tool after the preview closes releases the report's printing
				// resources.
				using (var printTool = new ReportPrintTool(report))
				{
					// The preview form is maximized and refreshed before the scale command runs,
					// so the scaling is applied to the form at its final size.
					printTool.PreviewForm.WindowState = FormWindowState.Maximized;
					printTool.PreviewForm.Refresh();
					printTool.PreviewForm.PrintControl.ExecCommand(PrintingSystemCommand.ScaleMode);
					printTool.ShowPreviewDialog(UserLookAndFeel.Default);
				}
			}
		}

		/// <summary>
		/// Selvitetään DevExpress ReportPrintToolin Datasourcelle pitää antaa mikä tahansa, koska varsinaisen datasourcen haku otetaan dataSource instanssissa annetusta sortauksen rivinumerosta.
		/// </summary>
		private List<object> GetSortedValues(GridControl gridControl)
		{
			var rowsItemsSource = new List<object>();

			// Visible indexes are mapped to row handles, so rows inside collapsed groups or
			// filtered out are skipped. An empty grid yields an empty list.
			for (int i = 0; i < gridControl.VisibleRowCount; i++)
			{
				rowsItemsSource.Add(gridControl.GetRow(gridControl.GetRowHandleByVisibleIndex(i)));
			}

			return rowsItemsSource;
		}

		/// <summary>
		/// DX dialogin loaded -event, missä piilotetaan Ok -napin ja Peruuta -napin.
		/// </summary>
		private void dlg_Loaded(object sender, RoutedEventArgs e)
		{
			var dlg = sender as DXDialog;
			// Hides both dialog buttons and, when the cancel button sits in a StackPanel, that
			// whole panel too, leaving no empty button strip.
			if (dlg != null)
			{
				if (dlg.OkButton != null)
				{
					dlg.OkButton.Visibility = Visibility.Collapsed;
				}
				if (dlg.CancelButton != null)
				{
					dlg.CancelButton.Visibility = Visibility.Collapsed;
					var stackPanel = dlg.CancelButton.Parent as StackPanel;
					if (stackPanel != null)
					{
						stackPanel.Visibility = Visibility.Collapsed;
					}
				}
			}
		}
	}
}
