// Replacement for the DevExpress.Xpf.Grid option enumerations the code sets (DevExpress, which no registry serves).
namespace DevExpress.Xpf.Grid
{
    /// <summary>
    /// AddNew makes one column per field of the rows when the grid gets rows and has no columns;
    /// None leaves the columns to the code.
    /// </summary>
    public enum AutoGenerateColumnsMode
    {
        AddNew,
        None
    }

    /// <summary>
    /// None selects one row at a time; Row lets several rows be selected.
    /// </summary>
    public enum MultiSelectMode
    {
        None,
        Row
    }

    /// <summary>
    /// Row: Tab leaves the view. Cell: Tab moves from cell to cell.
    /// </summary>
    public enum GridViewNavigationStyle
    {
        Row,
        Cell
    }

    /// <summary>
    /// Which rows a best fit measures: all of them, or those on screen.
    /// </summary>
    public enum BestFitMode
    {
        AllRows,
        VisibleRows
    }

    /// <summary>
    /// What a best fit measures: the header, the cells, or both.
    /// </summary>
    public enum BestFitArea
    {
        Header = 1,
        Rows = 2,
        All = Header | Rows
    }

    /// <summary>
    /// How the auto-filter text of a column matches: Default uses the column's AutoFilterCriteria,
    /// Contains always matches anywhere in the text.
    /// </summary>
    public enum AutoFilterCondition
    {
        Default,
        Contains
    }

    /// <summary>
    /// Custom makes the grid ask its CustomColumnSort handlers to compare the column's values.
    /// </summary>
    public enum ColumnSortMode
    {
        Default,
        Custom
    }
}
