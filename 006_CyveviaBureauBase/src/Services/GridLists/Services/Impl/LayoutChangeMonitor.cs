/*
 * Subscribes to a grid control's column collection, sorting, grouping and filter changes, to its
 * view's column reorder event, and, through dependency property descriptors, to each column's
 * width, visibility and visible index. Every handler goes through Record, which ORs its change
 * into Changes and raises LayoutChanged with that single change. Changes therefore gathers
 * everything since the caller last reset it. Attach always detaches first, and Detach removes each
 * subscription from the same objects it was made on.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;

namespace Cyvevia.Bureau.Base.Services.GridLists.Services.Impl
{
    /// <summary>
    /// Records the layout changes made to a <see cref="GridControl"/> after it is attached: its
    /// columns collection, filter, sorting and grouping, and each column's width, place and
    /// visibility.
    /// </summary>
    public class LayoutChangeMonitor : ILayoutChangeMonitor
    {
        /// <summary>
        /// The descriptors are static and shared by every monitor; AddValueChanged registers a
        /// handler per object instance, so one descriptor serves all controls and columns.
        /// </summary>
        private static readonly DependencyPropertyDescriptor FilterDescriptor =
            DependencyPropertyDescriptor.FromProperty(DataControlBase.FilterCriteriaProperty, typeof(GridControl));
        private static readonly DependencyPropertyDescriptor WidthDescriptor =
            DependencyPropertyDescriptor.FromProperty(DataGridColumn.WidthProperty, typeof(GridColumn));
        private static readonly DependencyPropertyDescriptor VisibleDescriptor =
            DependencyPropertyDescriptor.FromProperty(GridColumn.VisibleProperty, typeof(GridColumn));
        private static readonly DependencyPropertyDescriptor VisibleIndexDescriptor =
            DependencyPropertyDescriptor.FromProperty(GridColumn.VisibleIndexProperty, typeof(GridColumn));

        /// <summary>
        /// Keeps the exact columns subscribed to, so UnwatchColumns can remove handlers from
        /// columns that have since left Control.Columns.
        /// </summary>
        private readonly List<GridColumn> watchedColumns = new List<GridColumn>();
        /// <summary>
        /// The view subscribed in Attach is kept, because Control.View may refer to another view by
        /// the time Detach runs, and unsubscribing from that one would leave the handler on the
        /// first view.
        /// </summary>
        private DataViewBase watchedView;

        public LayoutChangeMonitor(GridControl control)
        {
            Attach(control);
        }

        public GridControl Control { get; private set; }

        public LayoutChangeType Changes { get; set; }

        public event EventHandler<LayoutChangeType> LayoutChanged;

        public void Attach(GridControl control)
        {
            // Detaching first keeps a single set of handlers when Attach is called again, whether
            // with the same control or a new one; passing null leaves the monitor detached.
            Detach();
            Control = control;
            if (control == null)
                return;
            control.Columns.CollectionChanged += Columns_CollectionChanged;
            control.EndSorting += Control_EndSorting;
            control.EndGrouping += Control_EndGrouping;
            FilterDescriptor.AddValueChanged(control, Filter_Changed);
            watchedView = control.View;
            if (watchedView != null)
                watchedView.ColumnReordered += View_ColumnReordered;
            WatchColumns();
        }

        public void Detach()
        {
            // Nothing is attached here, which also covers a second call to Detach.
            if (Control == null)
                return;
            Control.Columns.CollectionChanged -= Columns_CollectionChanged;
            Control.EndSorting -= Control_EndSorting;
            Control.EndGrouping -= Control_EndGrouping;
            FilterDescriptor.RemoveValueChanged(Control, Filter_Changed);
            if (watchedView != null)
                watchedView.ColumnReordered -= View_ColumnReordered;
            watchedView = null;
            UnwatchColumns();
            Control = null;
        }

        private void WatchColumns()
        {
            foreach (var column in Control.Columns)
            {
                WidthDescriptor.AddValueChanged(column, Width_Changed);
                VisibleDescriptor.AddValueChanged(column, Visible_Changed);
                VisibleIndexDescriptor.AddValueChanged(column, VisibleIndex_Changed);
                watchedColumns.Add(column);
            }
        }

        private void UnwatchColumns()
        {
            foreach (var column in watchedColumns)
            {
                WidthDescriptor.RemoveValueChanged(column, Width_Changed);
                VisibleDescriptor.RemoveValueChanged(column, Visible_Changed);
                VisibleIndexDescriptor.RemoveValueChanged(column, VisibleIndex_Changed);
            }
            watchedColumns.Clear();
        }

        private void Columns_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Columns may have been added or removed, so all column handlers are dropped and then
            // set again on the current columns.
            UnwatchColumns();
            WatchColumns();
            Record(LayoutChangeType.ColumnsCollection);
        }

        private void Control_EndSorting(object sender, RoutedEventArgs e)
        {
            Record(LayoutChangeType.SortingChanged);
        }

        private void Control_EndGrouping(object sender, RoutedEventArgs e)
        {
            Record(LayoutChangeType.ColumnGroupIndex);
        }

        private void Filter_Changed(object sender, EventArgs e)
        {
            Record(LayoutChangeType.FilerChanged);
        }

        private void View_ColumnReordered(object sender, DataGridColumnEventArgs e)
        {
            Record(LayoutChangeType.ColumnVisibleIndex);
        }

        private void VisibleIndex_Changed(object sender, EventArgs e)
        {
            Record(LayoutChangeType.ColumnVisibleIndex);
        }

        private void Width_Changed(object sender, EventArgs e)
        {
            Record(LayoutChangeType.ColumnWidth);
        }

        private void Visible_Changed(object sender, EventArgs e)
        {
            Record(LayoutChangeType.ColumnVisible);
        }

        private void Record(LayoutChangeType change)
        {
            // Example: after a width change and then a visibility change, Changes holds
            // ColumnWidth | ColumnVisible, while the second event carries only ColumnVisible.
            Changes |= change;
            var handler = LayoutChanged;
            if (handler != null)
                handler(this, change);
        }
    }
}
