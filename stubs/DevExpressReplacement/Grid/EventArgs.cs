// Replacement for the DevExpress.Xpf.Grid event arguments the code handles (DevExpress, which no registry serves).
using System;

namespace DevExpress.Xpf.Grid
{
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>
    /// A cell's editor took a new value for a row's field.
    /// </summary>
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(object row, GridColumn column, object value)
        {
            Row = row;
            Column = column;
            Value = value;
        }

        public object Row { get; private set; }

        public GridColumn Column { get; private set; }

        public object Value { get; private set; }
    }

    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

    /// <summary>
    /// Asks for the order of two values of a column: a handler sets Result (below zero, zero or
    /// above zero as Value1 goes before, with or after Value2) and Handled.
    /// </summary>
    public class CustomColumnSortEventArgs : EventArgs
    {
        public CustomColumnSortEventArgs(object value1, object value2)
        {
            Value1 = value1;
            Value2 = value2;
        }

        public object Value1 { get; private set; }

        public object Value2 { get; private set; }

        public int Result { get; set; }

        public bool Handled { get; set; }
    }
}
