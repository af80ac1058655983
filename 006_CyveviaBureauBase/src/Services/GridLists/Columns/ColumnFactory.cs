namespace Cyvevia.Bureau.Base.Services.GridLists.Columns
{
    /// <summary>
    /// Creates columns for all obligatory reports.
    /// </summary>
    public static class ColumnFactory
    {
        /// <summary>
        /// Unlike BureauGridColumn.Create, this sets no header, group or filter default, and the
        /// column starts hidden.
        /// </summary>
        public static BureauGridColumn Create(string fieldName)
        {
            return new BureauGridColumn { Name = fieldName, FieldName = fieldName };
        }
    }
}
