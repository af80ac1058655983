// Replacement for DevExpress.Xpf.Grid.GridControl (DevExpress, which no registry serves).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpf.Grid
{
    public class GridColumnCollection : ObservableCollection<GridColumn>
    {
    }

    /// <summary>
    /// A grid of rows and columns. Rows are addressed by handle: a data row's handle is its place in
    /// the view's sorted and filtered rows (the same as its visible index, since every row is
    /// shown); a group row's handle is below zero.
    /// </summary>
    public class GridControl : DataControlBase
    {
        public static readonly DependencyProperty AutoGenerateColumnsProperty =
            DependencyProperty.Register("AutoGenerateColumns", typeof(AutoGenerateColumnsMode), typeof(GridControl),
                new PropertyMetadata(AutoGenerateColumnsMode.AddNew, (d, e) => ((GridControl)d).GenerateColumns()));

        public static readonly DependencyProperty ColumnsSourceProperty =
            DependencyProperty.Register("ColumnsSource", typeof(IEnumerable), typeof(GridControl),
                new PropertyMetadata(null, (d, e) => ((GridControl)d).OnColumnsSourceChanged((IEnumerable)e.OldValue, (IEnumerable)e.NewValue)));

        private readonly GridColumnCollection columns = new GridColumnCollection();
        private bool applyingFilterFromColumns;

        public GridControl()
        {
            columns.CollectionChanged += Columns_CollectionChanged;
        }

        /// <summary>
        /// Raised when the rows' grouping has changed.
        /// </summary>
        public event RoutedEventHandler EndGrouping;

        /// <summary>
        /// Raised when the rows' sorting has changed.
        /// </summary>
        public event RoutedEventHandler EndSorting;

        /// <summary>
        /// Asked to compare two values when a column whose SortMode is Custom is sorted.
        /// </summary>
        public event CustomColumnSortEventHandler CustomColumnSort;

        public GridColumnCollection Columns
        {
            get { return columns; }
        }

        public AutoGenerateColumnsMode AutoGenerateColumns
        {
            get { return (AutoGenerateColumnsMode)GetValue(AutoGenerateColumnsProperty); }
            set { SetValue(AutoGenerateColumnsProperty, value); }
        }

        /// <summary>
        /// Columns kept by the caller: the grid's Columns follow this collection's columns.
        /// </summary>
        public IEnumerable ColumnsSource
        {
            get { return (IEnumerable)GetValue(ColumnsSourceProperty); }
            set { SetValue(ColumnsSourceProperty, value); }
        }

        /// <summary>
        /// This counts only the items of the view, not group rows. In DevExpress, VisibleRowCount
        /// also counts the group rows shown in a grouped grid.
        /// </summary>
        public int VisibleRowCount
        {
            get { return Rows.Count; }
        }

        public bool IsGrouped
        {
            get { return View != null && View.Items.GroupDescriptions.Count > 0; }
        }

        internal bool HasCustomColumnSort
        {
            get { return CustomColumnSort != null; }
        }

        private IList Rows
        {
            get
            {
                if (View != null)
                    return View.Items;
                return ItemsSource == null ? new object[0] : ItemsSource.Cast<object>().ToList();
            }
        }

        public object GetRow(int rowHandle)
        {
            var rows = Rows;
            if (rowHandle < 0 || rowHandle >= rows.Count)
                return null;
            var row = rows[rowHandle];
            return row == CollectionView.NewItemPlaceholder ? null : row;
        }

        /// <summary>
        /// The value of a field (a dotted path) in the row with the given handle; null for no row.
        /// </summary>
        public object GetCellValue(int rowHandle, string fieldName)
        {
            var row = GetRow(rowHandle);
            return row == null ? null : DevExpress.Data.FieldValues.Get(row, fieldName);
        }

        /// <summary>
        /// Any index in range comes back unchanged as the handle, so this never returns a group
        /// row's negative handle. In DevExpress, a visible index that falls on a group row gives
        /// that group's handle, which is below zero, so handles and visible indices differ once
        /// rows are grouped.
        /// </summary>
        public int GetRowHandleByVisibleIndex(int visibleIndex)
        {
            return visibleIndex >= 0 && visibleIndex < Rows.Count ? visibleIndex : InvalidRowHandle;
        }

        public object GetFocusedRow()
        {
            return View == null ? null : View.FocusedRow;
        }

        public bool IsGroupRowHandle(int rowHandle)
        {
            return rowHandle < 0 && rowHandle != InvalidRowHandle;
        }

        /// <summary>
        /// Opens every collapsed group of the view.
        /// </summary>
        public void ExpandAllGroups()
        {
            if (View == null)
                return;
            // This only opens the group expanders present in the visual tree after this layout
            // pass, so groups whose containers were never created stay as they are. DevExpress's
            // ExpandAllGroups expands every group of the grid.
            View.UpdateLayout();
            foreach (var expander in Descendants(View).OfType<Expander>().Where(x => Ancestors(x).OfType<GroupItem>().Any()))
                expander.IsExpanded = true;
        }

        /// <summary>
        /// Drops the filter on a field: its columns' auto-filter text and its condition.
        /// </summary>
        public void ClearColumnFilter(string fieldName)
        {
            applyingFilterFromColumns = true;
            try
            {
                foreach (var column in Columns.Where(x => x.FieldName == fieldName))
                    column.AutoFilterValue = null;
            }
            finally
            {
                applyingFilterFromColumns = false;
            }
            FilterCriteria = FilterCriteria == null ? null : FilterCriteria.Without(fieldName);
        }

        internal int CompareForCustomSort(GridColumn column, object value1, object value2)
        {
            // The column argument is not passed on, so handlers see only the two values.
            // DevExpress's CustomColumnSortEventArgs also carries the column being sorted.
            var handler = CustomColumnSort;
            if (handler != null)
            {
                var args = new CustomColumnSortEventArgs(value1, value2);
                handler(this, args);
                if (args.Handled)
                    return args.Result;
            }
            return Comparer.Default.Compare(value1, value2);
        }

        internal void RaiseEndGrouping()
        {
            var handler = EndGrouping;
            if (handler != null)
                handler(this, new RoutedEventArgs { Source = this });
        }

        internal void RaiseEndSorting()
        {
            var handler = EndSorting;
            if (handler != null)
                handler(this, new RoutedEventArgs { Source = this });
        }

        /// <summary>
        /// Builds the filter from the columns' auto-filter texts.
        /// </summary>
        internal void ApplyAutoFilter()
        {
            if (applyingFilterFromColumns)
                return;
            var conditions = Columns
                .Where(x => x.IsFilterable && !string.IsNullOrEmpty(x.AutoFilterValue) && !string.IsNullOrEmpty(x.FieldName))
                .Select(x => new CriteriaOperator.Condition(x.FieldName, x.EffectiveFilterClause, x.AutoFilterValue))
                .ToList();
            FilterCriteria = conditions.Count == 0 ? null : new CriteriaOperator(conditions);
        }

        /// <summary>
        /// Puts the columns into the view, ordered by VisibleIndex.
        /// </summary>
        internal void SyncViewColumns()
        {
            if (View == null)
                return;
            var ordered = Columns
                .Select((column, index) => new { column, index })
                .OrderBy(x => x.column.VisibleIndex < 0 ? int.MaxValue : x.column.VisibleIndex)
                .ThenBy(x => x.index)
                .Select(x => x.column)
                .ToList();
            if (View.Columns.SequenceEqual(ordered))
                return;
            View.Columns.Clear();
            foreach (var column in ordered)
            {
                column.ClearValue(DataGridColumn.DisplayIndexProperty);
                View.Columns.Add(column);
            }
            foreach (var column in ordered)
                column.UpdateFilterHeader();
        }

        protected override void OnItemsSourceChanged()
        {
            base.OnItemsSourceChanged();
            GenerateColumns();
        }

        protected override void OnViewChanged(DataViewBase oldView, DataViewBase newView)
        {
            if (oldView != null)
            {
                ((INotifyCollectionChanged)oldView.Items.GroupDescriptions).CollectionChanged -= GroupDescriptions_CollectionChanged;
                oldView.Columns.Clear();
            }
            base.OnViewChanged(oldView, newView);
            if (newView != null)
            {
                ((INotifyCollectionChanged)newView.Items.GroupDescriptions).CollectionChanged += GroupDescriptions_CollectionChanged;
                SyncViewColumns();
            }
        }

        private void GroupDescriptions_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RaiseEndGrouping();
        }

        private void Columns_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
                foreach (GridColumn column in e.OldItems)
                    if (column.Owner == this)
                        column.Owner = null;
            if (e.Action == NotifyCollectionChangedAction.Reset && View != null)
                foreach (var column in View.Columns.OfType<GridColumn>().Where(x => !Columns.Contains(x)))
                    column.Owner = null;
            foreach (var column in Columns)
                column.Owner = this;
            SyncViewColumns();
            ApplyAutoFilter();
        }

        private void OnColumnsSourceChanged(IEnumerable oldSource, IEnumerable newSource)
        {
            var oldNotifier = oldSource as INotifyCollectionChanged;
            if (oldNotifier != null)
                oldNotifier.CollectionChanged -= ColumnsSource_CollectionChanged;
            var newNotifier = newSource as INotifyCollectionChanged;
            if (newNotifier != null)
                newNotifier.CollectionChanged += ColumnsSource_CollectionChanged;
            TakeColumnsFromSource();
        }

        private void ColumnsSource_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            TakeColumnsFromSource();
        }

        private void TakeColumnsFromSource()
        {
            var source = ColumnsSource == null ? new List<GridColumn>() : ColumnsSource.OfType<GridColumn>().ToList();
            Columns.Clear();
            foreach (var column in source)
                Columns.Add(column);
        }

        /// <summary>
        /// With AddNew and no columns yet, makes one column per field of the rows.
        /// </summary>
        private void GenerateColumns()
        {
            if (AutoGenerateColumns == AutoGenerateColumnsMode.None || Columns.Count > 0 || ItemsSource == null)
                return;
            var first = ItemsSource.Cast<object>().FirstOrDefault();
            PropertyDescriptorCollection properties;
            if (first != null)
            {
                properties = TypeDescriptor.GetProperties(first);
            }
            else
            {
                var itemType = ItemsSource.GetType().GetInterfaces()
                    .Where(x => x.IsGenericType && x.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                    .Select(x => x.GetGenericArguments()[0])
                    .FirstOrDefault();
                if (itemType == null)
                    return;
                properties = TypeDescriptor.GetProperties(itemType);
            }
            foreach (PropertyDescriptor property in properties)
                if (property.IsBrowsable)
                    Columns.Add(new GridColumn { FieldName = property.Name, Header = property.DisplayName });
        }

        private static IEnumerable<DependencyObject> Descendants(DependencyObject parent)
        {
            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                yield return child;
                foreach (var descendant in Descendants(child))
                    yield return descendant;
            }
        }

        private static IEnumerable<DependencyObject> Ancestors(DependencyObject element)
        {
            for (var parent = VisualTreeHelper.GetParent(element); parent != null; parent = VisualTreeHelper.GetParent(parent))
                yield return parent;
        }
    }
}
