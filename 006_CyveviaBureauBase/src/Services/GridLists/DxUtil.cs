/*
 * Provides helpers for DevExpress grids. A one-time Loaded handler sizes columns, one helper shows
 * the group panel only while grouping is active, and another runs a double-click action only when
 * the click lands on a row.
 */
using System.Linq;
using System.Windows;
using DevExpress.Xpf.Grid;
using System.Windows.Input;
using DevExpress.Xpf.Core;

namespace Cyvevia.Bureau.Base.Services.GridLists
{
    public static class DxUtil
    {
        public static void FixBestFitFirstTime(object sender, RoutedEventArgs routedEventArgs)
        {
            var view = sender as TableView;
            // Best-fit measures only visible rows, capped at 15, so sizing stays cheap on large
            // lists.
            view.BestFitMode = BestFitMode.VisibleRows;
            view.BestFitArea = BestFitArea.All;
            view.BestFitMaxRowCount = 15;

            view.Grid.Columns.ToList().ForEach(column =>
            {
                if (column.FieldName == "ClientNo" || column.FieldName == "Ssn" || column.FieldName == "Name" || column.FieldName == "ResponsibleAdministrator")
                {
                    view.BestFitColumn(column);
                    // These columns are fitted to content and then kept at least 15 wider than the
                    // fitted width.
                    column.MinWidth = column.ActualWidth + 15;
                }
                else if (column.FieldName == "ClientNumber")
                {
                    var firstOrDefault = view.Grid.Columns.Where(x => x.FieldName == "ClientNumber").FirstOrDefault();
                    if (firstOrDefault != null)
                    {
                        firstOrDefault.MinWidth = 65;
                        firstOrDefault.Width = 65;
                    }
                }
                else
                {
                    // Every other column gets a fixed minimum of 115.
                    column.MinWidth = 115;
                }
            });
            // The handler detaches itself, so column sizing happens only on the first Loaded
            // event.
            view.Loaded -= new RoutedEventHandler(FixBestFitFirstTime);
        }

        public static void AutoShowHideGroupPanel(GridViewBase view)
        {
            if (view.Grid.IsGrouped && !view.ShowGroupPanel)
            {
                view.ShowGroupPanel = true;
            }
            else if (!view.Grid.IsGrouped && view.ShowGroupPanel)
            {
                view.ShowGroupPanel = false;
            }
        }

	    public static void HandleValidRowDoubleClick(MouseButtonEventArgs e, TableView view, System.Action actionIfValid)
	    {
		    int rowHandle = view.GetRowHandleByMouseEventArgs(e);
		    // Double-clicks on headers or empty space map to the invalid handle and are ignored.
		    if (rowHandle != DataControlBase.InvalidRowHandle)
		    {
			    actionIfValid();
		    }
	    }
    }
}
