// Replacement for DevExpress.Xpf.Grid.DataControlBase (DevExpress, which no registry serves).
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpf.Grid
{
    /// <summary>
    /// A data control: it holds the rows (ItemsSource), the selection and the filter, and shows them
    /// through its View, which it hosts as its only child.
    /// </summary>
    public abstract class DataControlBase : Control
    {
        /// <summary>
        /// The handle of no row: a point outside the rows, or a row that is not there.
        /// </summary>
        public const int InvalidRowHandle = int.MinValue;

        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(DataControlBase),
                new PropertyMetadata(null, (d, e) => ((DataControlBase)d).OnItemsSourceChanged()));

        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register("SelectedItem", typeof(object), typeof(DataControlBase),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((DataControlBase)d).OnSelectedItemChanged()));

        public static readonly DependencyProperty SelectionModeProperty =
            DependencyProperty.Register("SelectionMode", typeof(MultiSelectMode), typeof(DataControlBase),
                new PropertyMetadata(MultiSelectMode.None, (d, e) => ((DataControlBase)d).ApplySelectionMode()));

        public static readonly DependencyProperty ViewProperty =
            DependencyProperty.Register("View", typeof(DataViewBase), typeof(DataControlBase),
                new PropertyMetadata(null, (d, e) => ((DataControlBase)d).OnViewChanged((DataViewBase)e.OldValue, (DataViewBase)e.NewValue)));

        public static readonly DependencyProperty FilterCriteriaProperty =
            DependencyProperty.Register("FilterCriteria", typeof(CriteriaOperator), typeof(DataControlBase),
                new PropertyMetadata(null, (d, e) => ((DataControlBase)d).OnFilterCriteriaChanged()));

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        /// <summary>
        /// The rows selected in the view; empty while there is no view.
        /// </summary>
        public IList SelectedItems
        {
            get { return View != null ? View.SelectedItems : (IList)new object[0]; }
        }

        public MultiSelectMode SelectionMode
        {
            get { return (MultiSelectMode)GetValue(SelectionModeProperty); }
            set { SetValue(SelectionModeProperty, value); }
        }

        public DataViewBase View
        {
            get { return (DataViewBase)GetValue(ViewProperty); }
            set { SetValue(ViewProperty, value); }
        }

        /// <summary>
        /// The filter the rows must meet; null shows every row.
        /// </summary>
        public CriteriaOperator FilterCriteria
        {
            get { return (CriteriaOperator)GetValue(FilterCriteriaProperty); }
            set { SetValue(FilterCriteriaProperty, value); }
        }

        protected override int VisualChildrenCount
        {
            get { return View == null ? 0 : 1; }
        }

        protected override IEnumerator LogicalChildren
        {
            get { return (View == null ? new object[0] : new object[] { View }).GetEnumerator(); }
        }

        protected override Visual GetVisualChild(int index)
        {
            return View;
        }

        protected override Size MeasureOverride(Size constraint)
        {
            if (View == null)
                return new Size();
            View.Measure(constraint);
            return View.DesiredSize;
        }

        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            if (View != null)
                View.Arrange(new Rect(arrangeBounds));
            return arrangeBounds;
        }

        protected virtual void OnItemsSourceChanged()
        {
            if (View != null)
                View.ItemsSource = ItemsSource;
            OnFilterCriteriaChanged();
        }

        protected virtual void OnViewChanged(DataViewBase oldView, DataViewBase newView)
        {
            if (oldView != null)
            {
                oldView.DataControl = null;
                oldView.ItemsSource = null;
                RemoveVisualChild(oldView);
                RemoveLogicalChild(oldView);
            }
            if (newView != null)
            {
                AddLogicalChild(newView);
                AddVisualChild(newView);
                newView.DataControl = this;
                newView.ItemsSource = ItemsSource;
                ApplySelectionMode();
                OnFilterCriteriaChanged();
                OnSelectedItemChanged();
            }
            InvalidateMeasure();
        }

        private void OnSelectedItemChanged()
        {
            if (View != null && !Equals(View.SelectedItem, SelectedItem))
                View.SelectedItem = SelectedItem;
        }

        private void ApplySelectionMode()
        {
            // Only Row turns on multiple selection here, and every other mode, Cell among them,
            // selects a single row. In DevExpress, Cell mode selects blocks of cells instead.
            if (View != null)
                View.SelectionMode = SelectionMode == MultiSelectMode.Row ? DataGridSelectionMode.Extended : DataGridSelectionMode.Single;
        }

        private void OnFilterCriteriaChanged()
        {
            if (View != null)
                View.ApplyFilter(FilterCriteria);
        }
    }
}
