// Replacement for DevExpress.Xpf.Grid.TableView (DevExpress, which no registry serves), built on the WPF DataGrid.
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DevExpress.Data;

namespace DevExpress.Xpf.Grid
{
    /// <summary>
    /// The table view of a grid. AutoWidth shares the view's width among the columns;
    /// ShowAutoFilterRow puts a filter box under each filterable column's header; BestFitColumn sizes
    /// a column to its header and cell texts.
    /// </summary>
    public class TableView : GridViewBase
    {
        private const double CellPadding = 12;

        public static readonly DependencyProperty AutoWidthProperty =
            DependencyProperty.Register("AutoWidth", typeof(bool), typeof(TableView),
                new PropertyMetadata(false, (d, e) => ((TableView)d).ApplyAutoWidth()));

        public static readonly DependencyProperty ShowAutoFilterRowProperty =
            DependencyProperty.Register("ShowAutoFilterRow", typeof(bool), typeof(TableView),
                new PropertyMetadata(false, (d, e) => ((TableView)d).UpdateFilterHeaders()));

        public TableView()
        {
            AllowBestFit = true;
            AllowFilterEditor = true;
            BestFitMode = BestFitMode.AllRows;
            BestFitArea = BestFitArea.All;
            BestFitMaxRowCount = -1;
            ApplyAutoWidth();
        }

        public bool AutoWidth
        {
            get { return (bool)GetValue(AutoWidthProperty); }
            set { SetValue(AutoWidthProperty, value); }
        }

        public bool ShowAutoFilterRow
        {
            get { return (bool)GetValue(ShowAutoFilterRowProperty); }
            set { SetValue(ShowAutoFilterRowProperty, value); }
        }

        public bool AllowBestFit { get; set; }

        public bool AllowFilterEditor { get; set; }

        public BestFitMode BestFitMode { get; set; }

        public BestFitArea BestFitArea { get; set; }

        /// <summary>
        /// The most rows a best fit measures; below zero measures them all.
        /// </summary>
        public int BestFitMaxRowCount { get; set; }

        /// <summary>
        /// Sets the column's width to the widest of its header and the measured rows' texts.
        /// </summary>
        public void BestFitColumn(GridColumn column)
        {
            if (column == null)
                return;
            var typeface = new Typeface(FontFamily, FontStyle, FontWeight, FontStretch);
            var pixelsPerDip = VisualTreeHelper.GetDpi(this).PixelsPerDip;
            Func<object, double> measure = value => value == null ? 0 :
                new FormattedText(Convert.ToString(value, CultureInfo.CurrentCulture), CultureInfo.CurrentCulture, FlowDirection,
                    typeface, FontSize, Brushes.Black, pixelsPerDip).WidthIncludingTrailingWhitespace;

            double width = 0;
            if ((BestFitArea & BestFitArea.Header) != 0)
                width = Math.Max(width, measure(column.Header));
            if ((BestFitArea & BestFitArea.Rows) != 0)
            {
                var rows = Enumerable.Range(0, Items.Count)
                    .Where(i => BestFitMode == BestFitMode.AllRows || ItemContainerGenerator.ContainerFromIndex(i) != null)
                    .Select(RowAt)
                    .Where(row => row != null);
                if (BestFitMaxRowCount >= 0)
                    rows = rows.Take(BestFitMaxRowCount);
                foreach (var row in rows)
                    width = Math.Max(width, measure(FieldValues.Get(row, column.FieldName)));
            }

            column.Width = new DataGridLength(Math.Max(width + CellPadding, column.MinWidth));
            if (IsLoaded)
                UpdateLayout();
        }

        /// <summary>
        /// Best-fits every column.
        /// </summary>
        public void BestFitColumns()
        {
            foreach (var column in Columns.OfType<GridColumn>().ToList())
                BestFitColumn(column);
        }

        /// <summary>
        /// Removes the row with the given handle from the rows' source (a data table's row is deleted).
        /// </summary>
        public void DeleteRow(int rowHandle)
        {
            var row = RowAt(rowHandle);
            if (row == null)
                return;
            var dataRow = row as DataRowView;
            if (dataRow != null)
            {
                dataRow.Delete();
                return;
            }
            var list = (DataControl == null ? ItemsSource : DataControl.ItemsSource) as IList;
            if (list != null && !list.IsReadOnly && !list.IsFixedSize)
                list.Remove(row);
        }

        /// <summary>
        /// Writes the shown rows, with the visible columns in their order, to a CSV file (a header
        /// line of column captions, fields separated by the culture's list separator).
        /// </summary>
        public void ExportToCsv(string filePath)
        {
            var separator = CultureInfo.CurrentCulture.TextInfo.ListSeparator;
            var columns = Columns.OfType<GridColumn>().Where(x => x.Visible).OrderBy(x => x.DisplayIndex).ToList();
            Func<object, string> quote = value =>
            {
                var text = Convert.ToString(value, CultureInfo.CurrentCulture) ?? string.Empty;
                return text.IndexOfAny((separator + "\"\r\n").ToCharArray()) >= 0 ? "\"" + text.Replace("\"", "\"\"") + "\"" : text;
            };
            var csv = new StringBuilder();
            csv.AppendLine(string.Join(separator, columns.Select(x => quote(x.Header))));
            for (var i = 0; i < Items.Count; i++)
            {
                var row = RowAt(i);
                if (row != null)
                    csv.AppendLine(string.Join(separator, columns.Select(x => quote(FieldValues.Get(row, x.FieldName)))));
            }
            File.WriteAllText(filePath, csv.ToString(), Encoding.UTF8);
        }

        private void ApplyAutoWidth()
        {
            ColumnWidth = AutoWidth ? new DataGridLength(1, DataGridLengthUnitType.Star) : DataGridLength.SizeToHeader;
        }

        private void UpdateFilterHeaders()
        {
            foreach (var column in Columns.OfType<GridColumn>())
                column.UpdateFilterHeader();
        }
    }
}
