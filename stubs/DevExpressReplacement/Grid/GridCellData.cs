// Replacement for DevExpress.Xpf.Grid.GridCellData and RowData (DevExpress, which no registry serves).
using System.Windows;
using System.Windows.Data;
using DevExpress.Data;

namespace DevExpress.Xpf.Grid
{
    /// <summary>
    /// The row a cell belongs to.
    /// </summary>
    public class RowData
    {
        internal RowData(object row)
        {
            Row = row;
        }

        public object Row { get; private set; }
    }

    /// <summary>
    /// What a cell shows: its row and the value of the column's field in that row. It is the data
    /// context (and template item) of every cell's content. Value is bound to the row's field; a
    /// shown cell writes a new value straight through, an edited cell only when the edit is posted.
    /// </summary>
    public class GridCellData : DependencyObject
    {
        private static readonly DependencyPropertyKey RowDataPropertyKey =
            DependencyProperty.RegisterReadOnly("RowData", typeof(RowData), typeof(GridCellData), new PropertyMetadata(null));

        public static readonly DependencyProperty RowDataProperty = RowDataPropertyKey.DependencyProperty;

        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(object), typeof(GridCellData), new PropertyMetadata(null, OnValueChanged));

        private readonly bool editing;

        internal GridCellData(GridColumn column, object row, bool editing)
        {
            Column = column;
            this.editing = editing;
            SetRow(row);
        }

        internal GridColumn Column { get; private set; }

        public RowData RowData
        {
            get { return (RowData)GetValue(RowDataProperty); }
        }

        public object Value
        {
            get { return GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        internal void SetRow(object row)
        {
            SetValue(RowDataPropertyKey, new RowData(row));
            Bind();
        }

        /// <summary>
        /// Binds Value to the column's field of the row again (after the row or the field changed).
        /// </summary>
        internal void Bind()
        {
            var row = RowData.Row;
            var fieldName = Column.FieldName;
            var binding = string.IsNullOrEmpty(fieldName) ? new Binding() : new Binding(fieldName);
            binding.Source = row;
            binding.Mode = FieldValues.CanWrite(row, fieldName) ? BindingMode.TwoWay : BindingMode.OneWay;
            binding.UpdateSourceTrigger = editing ? UpdateSourceTrigger.Explicit : UpdateSourceTrigger.PropertyChanged;
            BindingOperations.SetBinding(this, ValueProperty, binding);
        }

        /// <summary>
        /// Writes the edited value to the row.
        /// </summary>
        internal void Post()
        {
            var expression = BindingOperations.GetBindingExpression(this, ValueProperty);
            if (expression != null)
                expression.UpdateSource();
        }

        /// <summary>
        /// Drops the edited value and reads the row's again.
        /// </summary>
        internal void Revert()
        {
            var expression = BindingOperations.GetBindingExpression(this, ValueProperty);
            if (expression != null)
                expression.UpdateTarget();
        }

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var data = (GridCellData)d;
            // Only a value that differs from the row's comes from the editor; one read from the row
            // is no change.
            if (data.editing && !Equals(e.NewValue, FieldValues.Get(data.RowData.Row, data.Column.FieldName)))
            {
                var view = data.Column.View;
                if (view != null)
                    view.OnCellValueChanging(new CellValueChangedEventArgs(data.RowData.Row, data.Column, e.NewValue));
            }
        }
    }

    /// <summary>
    /// The data of a cell whose value can be edited.
    /// </summary>
    public class EditGridCellData : GridCellData
    {
        internal EditGridCellData(GridColumn column, object row, bool editing) : base(column, row, editing)
        {
        }
    }
}
