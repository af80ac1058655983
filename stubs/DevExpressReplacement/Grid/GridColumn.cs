// Replacement for DevExpress.Xpf.Grid.GridColumn (DevExpress, which no registry serves), built on the WPF DataGrid column.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Markup;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Utils;

namespace DevExpress.Xpf.Grid
{
    /// <summary>
    /// A grid column showing one field (FieldName, a dotted path) of each row. A cell's content is
    /// made from CellTemplate or CellTemplateSelector, with the cell's GridCellData as item, or else
    /// is the field's text; an edited cell without a template gets a text box. Visible and
    /// VisibleIndex place the column among those of its grid.
    /// </summary>
    [RuntimeNameProperty("Name")]
    public class GridColumn : DataGridColumn
    {
        public static readonly DependencyProperty FieldNameProperty =
            DependencyProperty.Register("FieldName", typeof(string), typeof(GridColumn), new PropertyMetadata(string.Empty, OnFieldNameChanged));

        public static readonly DependencyProperty VisibleProperty =
            DependencyProperty.Register("Visible", typeof(bool), typeof(GridColumn), new PropertyMetadata(true, OnVisibleChanged));

        public static readonly DependencyProperty VisibleIndexProperty =
            DependencyProperty.Register("VisibleIndex", typeof(int), typeof(GridColumn), new PropertyMetadata(-1, OnLayoutChanged));

        public static readonly DependencyProperty CellTemplateProperty =
            DependencyProperty.Register("CellTemplate", typeof(DataTemplate), typeof(GridColumn), new PropertyMetadata(null));

        public static readonly DependencyProperty CellTemplateSelectorProperty =
            DependencyProperty.Register("CellTemplateSelector", typeof(DataTemplateSelector), typeof(GridColumn), new PropertyMetadata(null));

        public static readonly DependencyProperty AllowColumnFilteringProperty =
            DependencyProperty.Register("AllowColumnFiltering", typeof(DefaultBoolean), typeof(GridColumn), new PropertyMetadata(DefaultBoolean.Default, OnFilterOptionChanged));

        public static readonly DependencyProperty AutoFilterValueProperty =
            DependencyProperty.Register("AutoFilterValue", typeof(string), typeof(GridColumn), new PropertyMetadata(null, OnFilterOptionChanged));

        private static readonly DataTemplate FilterHeaderTemplate = CreateFilterHeaderTemplate();

        private readonly List<WeakReference<GridCellData>> cells = new List<WeakReference<GridCellData>>();
        private bool filterHeaderApplied;

        public GridColumn()
        {
            ShowInColumnChooser = true;
        }

        public string Name { get; set; }

        public string FieldName
        {
            get { return (string)GetValue(FieldNameProperty); }
            set { SetValue(FieldNameProperty, value); }
        }

        public bool Visible
        {
            get { return (bool)GetValue(VisibleProperty); }
            set { SetValue(VisibleProperty, value); }
        }

        /// <summary>
        /// The column's place among the grid's columns; -1 keeps its place in Columns, after the
        /// placed ones.
        /// </summary>
        public int VisibleIndex
        {
            get { return (int)GetValue(VisibleIndexProperty); }
            set { SetValue(VisibleIndexProperty, value); }
        }

        public DataTemplate CellTemplate
        {
            get { return (DataTemplate)GetValue(CellTemplateProperty); }
            set { SetValue(CellTemplateProperty, value); }
        }

        public DataTemplateSelector CellTemplateSelector
        {
            get { return (DataTemplateSelector)GetValue(CellTemplateSelectorProperty); }
            set { SetValue(CellTemplateSelectorProperty, value); }
        }

        /// <summary>
        /// False leaves the column out of the auto-filter row.
        /// </summary>
        public DefaultBoolean AllowColumnFiltering
        {
            get { return (DefaultBoolean)GetValue(AllowColumnFilteringProperty); }
            set { SetValue(AllowColumnFilteringProperty, value); }
        }

        /// <summary>
        /// The text typed in the column's auto-filter box; rows whose field does not match it are
        /// hidden.
        /// </summary>
        public string AutoFilterValue
        {
            get { return (string)GetValue(AutoFilterValueProperty); }
            set { SetValue(AutoFilterValueProperty, value); }
        }

        public ClauseType AutoFilterCriteria { get; set; }

        public AutoFilterCondition AutoFilterCondition { get; set; }

        public bool ShowInColumnChooser { get; set; }

        public object ColumnChooserHeaderCaption { get; set; }

        public ColumnSortMode SortMode { get; set; }

        internal GridControl Owner { get; set; }

        internal DataViewBase View
        {
            get { return Owner == null ? null : Owner.View; }
        }

        internal ClauseType EffectiveFilterClause
        {
            get { return AutoFilterCondition == AutoFilterCondition.Contains ? ClauseType.Contains : AutoFilterCriteria; }
        }

        internal bool IsFilterable
        {
            get { return AllowColumnFiltering != DefaultBoolean.False; }
        }

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            return CreateContent(cell, dataItem, false);
        }

        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            return CreateContent(cell, dataItem, true);
        }

        protected override object PrepareCellForEdit(FrameworkElement editingElement, RoutedEventArgs editingEventArgs)
        {
            var data = editingElement.DataContext as GridCellData;
            if (View != null)
                View.ActiveEditData = data;
            var textBox = editingElement as TextBox;
            if (textBox != null)
            {
                textBox.Focus();
                textBox.SelectAll();
            }
            return data == null ? null : data.Value;
        }

        protected override bool CommitCellEdit(FrameworkElement editingElement)
        {
            var data = editingElement.DataContext as GridCellData;
            if (data != null)
                data.Post();
            EndEdit(data);
            return true;
        }

        protected override void CancelCellEdit(FrameworkElement editingElement, object uneditedValue)
        {
            var data = editingElement.DataContext as GridCellData;
            if (data != null)
                data.Revert();
            EndEdit(data);
        }

        /// <summary>
        /// Shows or hides the auto-filter box in the header, as the view and the column allow.
        /// </summary>
        internal void UpdateFilterHeader()
        {
            var table = View as TableView;
            var wanted = table != null && table.ShowAutoFilterRow && IsFilterable;
            // A column that already has a HeaderTemplate of its own gets no filter box. DevExpress
            // instead shows the auto-filter row as a separate row under the column headers,
            // whatever the header template.
            if (wanted && HeaderTemplate == null)
            {
                HeaderTemplate = FilterHeaderTemplate;
                filterHeaderApplied = true;
            }
            else if (!wanted && filterHeaderApplied)
            {
                ClearValue(HeaderTemplateProperty);
                filterHeaderApplied = false;
            }
        }

        private FrameworkElement CreateContent(DataGridCell cell, object dataItem, bool editing)
        {
            var data = new EditGridCellData(this, dataItem, editing);
            cells.RemoveAll(x => !x.TryGetTarget(out _));
            cells.Add(new WeakReference<GridCellData>(data));
            cell.DataContextChanged += (s, e) => data.SetRow(e.NewValue);

            if (CellTemplate != null || CellTemplateSelector != null)
            {
                return new ContentPresenter
                {
                    Content = data,
                    ContentTemplate = CellTemplate,
                    ContentTemplateSelector = CellTemplateSelector
                };
            }

            if (editing)
            {
                var textBox = new TextBox { DataContext = data, BorderThickness = new Thickness(0), Padding = new Thickness(0) };
                textBox.SetBinding(TextBox.TextProperty, new Binding("Value") { Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
                return textBox;
            }

            var textBlock = new TextBlock { DataContext = data, Margin = new Thickness(2, 0, 2, 0), VerticalAlignment = VerticalAlignment.Center };
            textBlock.SetBinding(TextBlock.TextProperty, new Binding("Value") { Mode = BindingMode.OneWay });
            return textBlock;
        }

        private void EndEdit(GridCellData data)
        {
            if (View != null && View.ActiveEditData == data)
                View.ActiveEditData = null;
        }

        private static void OnFieldNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var column = (GridColumn)d;
            column.SortMemberPath = (string)e.NewValue;
            foreach (var reference in column.cells)
            {
                GridCellData data;
                if (reference.TryGetTarget(out data))
                    data.Bind();
            }
            if (column.Owner != null)
                column.Owner.ApplyAutoFilter();
        }

        private static void OnVisibleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((GridColumn)d).Visibility = (bool)e.NewValue ? Visibility.Visible : Visibility.Collapsed;
        }

        private static void OnLayoutChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var column = (GridColumn)d;
            if (column.Owner != null)
                column.Owner.SyncViewColumns();
        }

        private static void OnFilterOptionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var column = (GridColumn)d;
            column.UpdateFilterHeader();
            if (column.Owner != null)
                column.Owner.ApplyAutoFilter();
        }

        private static DataTemplate CreateFilterHeaderTemplate()
        {
            var panel = new FrameworkElementFactory(typeof(StackPanel));
            var caption = new FrameworkElementFactory(typeof(ContentPresenter));
            caption.SetBinding(ContentPresenter.ContentProperty, new Binding());
            var filterBox = new FrameworkElementFactory(typeof(TextBox));
            filterBox.SetValue(FrameworkElement.MinWidthProperty, 40.0);
            filterBox.SetValue(FrameworkElement.MarginProperty, new Thickness(0, 2, 0, 0));
            filterBox.SetBinding(TextBox.TextProperty, new Binding("Column.AutoFilterValue")
            {
                RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(DataGridColumnHeader), 1),
                Mode = BindingMode.TwoWay,
                UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged
            });
            panel.AppendChild(caption);
            panel.AppendChild(filterBox);
            var template = new DataTemplate { VisualTree = panel };
            template.Seal();
            return template;
        }
    }
}
