// Replacement for DevExpress.Xpf.Grid.DataViewBase and GridViewBase (DevExpress, which no registry serves), built on the WPF DataGrid.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Xpf.Core;

namespace DevExpress.Xpf.Grid
{
    /// <summary>
    /// The view that shows a data control's rows: a DataGrid whose rows and columns come from the
    /// control. FocusedRow is the current row; FocusedRowChanging, raised before it moves to another
    /// row, may cancel the move.
    /// </summary>
    public abstract class DataViewBase : DataGrid
    {
        public static readonly DependencyProperty FocusedRowProperty =
            DependencyProperty.Register("FocusedRow", typeof(object), typeof(DataViewBase),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((DataViewBase)d).OnFocusedRowChanged(),
                    (d, value) => ((DataViewBase)d).CoerceFocusedRow(value)));

        public static readonly RoutedEvent FocusedRowChangingEvent =
            EventManager.RegisterRoutedEvent("FocusedRowChanging", RoutingStrategy.Direct, typeof(EventHandler<CancelRoutedEventArgs>), typeof(DataViewBase));

        public static readonly DependencyProperty AllowEditingProperty =
            DependencyProperty.Register("AllowEditing", typeof(bool), typeof(DataViewBase),
                new PropertyMetadata(true, (d, e) => ((DataViewBase)d).IsReadOnly = !(bool)e.NewValue));

        public static readonly DependencyProperty NavigationStyleProperty =
            DependencyProperty.Register("NavigationStyle", typeof(GridViewNavigationStyle), typeof(DataViewBase),
                new PropertyMetadata(GridViewNavigationStyle.Row, (d, e) => ((DataViewBase)d).ApplyNavigationStyle()));

        protected DataViewBase()
        {
            AutoGenerateColumns = false;
            CanUserAddRows = false;
            CanUserDeleteRows = false;
            SelectionMode = DataGridSelectionMode.Single;
            ApplyNavigationStyle();
        }

        /// <summary>
        /// Kept for the callers that set it before a grid first loads; this grid has no optimized
        /// mode to verify.
        /// </summary>
        public static bool DisableOptimizedModeVerification { get; set; }

        public DataControlBase DataControl { get; internal set; }

        /// <summary>
        /// Raised before the focus leaves the focused row for another; setting Cancel keeps the row focused.
        /// </summary>
        public event EventHandler<CancelRoutedEventArgs> FocusedRowChanging
        {
            add { AddHandler(FocusedRowChangingEvent, value); }
            remove { RemoveHandler(FocusedRowChangingEvent, value); }
        }

        public object FocusedRow
        {
            get { return GetValue(FocusedRowProperty); }
            set { SetValue(FocusedRowProperty, value); }
        }

        public int FocusedRowHandle
        {
            get { return RowHandleOf(FocusedRow); }
        }

        public bool AllowEditing
        {
            get { return (bool)GetValue(AllowEditingProperty); }
            set { SetValue(AllowEditingProperty, value); }
        }

        public GridViewNavigationStyle NavigationStyle
        {
            get { return (GridViewNavigationStyle)GetValue(NavigationStyleProperty); }
            set { SetValue(NavigationStyleProperty, value); }
        }

        internal GridCellData ActiveEditData { get; set; }

        /// <summary>
        /// Writes the value in the open editor to its row, leaving the editor open.
        /// </summary>
        public void PostEditor()
        {
            if (ActiveEditData != null)
                ActiveEditData.Post();
        }

        public void SelectRow(int rowHandle)
        {
            var row = RowAt(rowHandle);
            if (row == null)
                return;
            if (SelectionMode == DataGridSelectionMode.Single)
                SelectedItem = row;
            else if (!SelectedItems.Contains(row))
                SelectedItems.Add(row);
        }

        public void ScrollIntoView(int rowHandle)
        {
            var row = RowAt(rowHandle);
            if (row != null)
                ScrollIntoView(row);
        }

        /// <summary>
        /// The handle of the row under the mouse, or InvalidRowHandle.
        /// </summary>
        public int GetRowHandleByMouseEventArgs(MouseEventArgs e)
        {
            return GetRowHandleByTreeElement(InputHitTest(e.GetPosition(this)) as DependencyObject);
        }

        /// <summary>
        /// The handle of the row that holds the element, or InvalidRowHandle.
        /// </summary>
        public int GetRowHandleByTreeElement(DependencyObject element)
        {
            for (var current = element; current != null && current != this; current = Parent(current))
            {
                var row = current as DataGridRow;
                if (row != null)
                    return RowHandleOf(row.Item);
                var group = current as GroupItem;
                if (group != null)
                {
                    var groups = Items.Groups;
                    var index = groups == null ? -1 : groups.IndexOf(ItemContainerGenerator.ItemFromContainer(group));
                    return index < 0 ? DataControlBase.InvalidRowHandle : -(index + 1);
                }
            }
            return DataControlBase.InvalidRowHandle;
        }

        internal virtual void OnCellValueChanging(CellValueChangedEventArgs e)
        {
        }

        internal object RowAt(int rowHandle)
        {
            if (rowHandle < 0 || rowHandle >= Items.Count)
                return null;
            var row = Items[rowHandle];
            return row == CollectionView.NewItemPlaceholder ? null : row;
        }

        internal int RowHandleOf(object row)
        {
            if (row == null || row == CollectionView.NewItemPlaceholder)
                return DataControlBase.InvalidRowHandle;
            var index = Items.IndexOf(row);
            return index < 0 ? DataControlBase.InvalidRowHandle : index;
        }

        /// <summary>
        /// Shows only the rows that meet the filter.
        /// </summary>
        internal void ApplyFilter(CriteriaOperator criteria)
        {
            if (Items.CanFilter)
            {
                Items.Filter = criteria == null ? null : new Predicate<object>(criteria.Matches);
                return;
            }
            // Rows of a data table are filtered by the table's view.
            var tableView = CollectionViewSource.GetDefaultView(ItemsSource) as BindingListCollectionView;
            if (tableView != null && tableView.CanCustomFilter)
                tableView.CustomFilter = criteria == null ? null : criteria.ToRowFilter();
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            if (DataControl != null && !Equals(DataControl.SelectedItem, SelectedItem))
                DataControl.SetCurrentValue(DataControlBase.SelectedItemProperty, SelectedItem);
            if (CurrentItem == null && SelectedItem != null)
                SetCurrentValue(FocusedRowProperty, SelectedItem);
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            var current = CurrentItem == CollectionView.NewItemPlaceholder ? null : CurrentItem;
            if (current != null && !Equals(FocusedRow, current))
                SetCurrentValue(FocusedRowProperty, current);
        }

        protected override void OnSorting(DataGridSortingEventArgs eventArgs)
        {
            SortRows(eventArgs);
            var sortedGrid = DataControl as GridControl;
            if (sortedGrid != null)
                sortedGrid.RaiseEndSorting();
        }

        private void SortRows(DataGridSortingEventArgs eventArgs)
        {
            var column = eventArgs.Column as GridColumn;
            var grid = DataControl as GridControl;
            var listView = CollectionViewSource.GetDefaultView(ItemsSource) as ListCollectionView;
            if (listView == null)
            {
                base.OnSorting(eventArgs);
                return;
            }
            if (column == null || column.SortMode != ColumnSortMode.Custom || grid == null || !grid.HasCustomColumnSort)
            {
                if (listView.CustomSort != null)
                    listView.CustomSort = null;
                base.OnSorting(eventArgs);
                return;
            }

            var direction = column.SortDirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
            foreach (var other in Columns.Where(x => x != column))
                other.SortDirection = null;
            column.SortDirection = direction;
            var sign = direction == ListSortDirection.Ascending ? 1 : -1;
            listView.CustomSort = new ColumnComparer((x, y) =>
                sign * grid.CompareForCustomSort(column, FieldValues.Get(x, column.FieldName), FieldValues.Get(y, column.FieldName)));
            eventArgs.Handled = true;
        }

        /// <summary>
        /// A move from a row still shown asks FocusedRowChanging first; when it is cancelled the row stays
        /// focused, and once the grid has handled its input the row is made current and selected again.
        /// </summary>
        private object CoerceFocusedRow(object row)
        {
            var focused = FocusedRow;
            if (focused == null || Equals(focused, row) || RowHandleOf(focused) == DataControlBase.InvalidRowHandle)
                return row;
            var e = new CancelRoutedEventArgs(FocusedRowChangingEvent, this);
            RaiseEvent(e);
            if (!e.Cancel)
                return row;
            Dispatcher.BeginInvoke(new Action(() =>
            {
                SetCurrentValue(CurrentItemProperty, focused);
                SetCurrentValue(SelectedItemProperty, focused);
            }));
            return focused;
        }

        private void OnFocusedRowChanged()
        {
            var row = FocusedRow;
            if (row == null || RowHandleOf(row) == DataControlBase.InvalidRowHandle)
                return;
            if (!Equals(CurrentItem, row))
                SetCurrentValue(CurrentItemProperty, row);
            if (SelectionMode == DataGridSelectionMode.Single && !Equals(SelectedItem, row))
                SetCurrentValue(SelectedItemProperty, row);
        }

        /// <summary>
        /// NavigationStyle changes only how Tab moves in this stub. In DevExpress, the Row style
        /// also stops single cells from taking focus, so cells cannot be edited.
        /// </summary>
        private void ApplyNavigationStyle()
        {
            KeyboardNavigation.SetTabNavigation(this, NavigationStyle == GridViewNavigationStyle.Cell ? KeyboardNavigationMode.Continue : KeyboardNavigationMode.Once);
        }

        private static DependencyObject Parent(DependencyObject element)
        {
            return element is Visual || element is System.Windows.Media.Media3D.Visual3D
                ? VisualTreeHelper.GetParent(element)
                : LogicalTreeHelper.GetParent(element);
        }

        private class ColumnComparer : IComparer
        {
            private readonly Func<object, object, int> compare;

            public ColumnComparer(Func<object, object, int> compare)
            {
                this.compare = compare;
            }

            public int Compare(object x, object y)
            {
                return compare(x, y);
            }
        }
    }

    /// <summary>
    /// A view of a grid.
    /// </summary>
    public abstract class GridViewBase : DataViewBase
    {
        /// <summary>
        /// The value is only stored and no group panel is ever shown. In DevExpress, true shows a
        /// panel above the rows, and dragging column headers into it groups the rows by those
        /// columns.
        /// </summary>
        public static readonly DependencyProperty ShowGroupPanelProperty =
            DependencyProperty.Register("ShowGroupPanel", typeof(bool), typeof(GridViewBase), new PropertyMetadata(true));

        public GridControl Grid
        {
            get { return DataControl as GridControl; }
        }

        public bool ShowGroupPanel
        {
            get { return (bool)GetValue(ShowGroupPanelProperty); }
            set { SetValue(ShowGroupPanelProperty, value); }
        }

        /// <summary>
        /// Raised while a cell is edited, each time its editor takes a new value.
        /// </summary>
        public event CellValueChangedEventHandler CellValueChanging;

        internal override void OnCellValueChanging(CellValueChangedEventArgs e)
        {
            var handler = CellValueChanging;
            if (handler != null)
                handler(this, e);
        }
    }
}
