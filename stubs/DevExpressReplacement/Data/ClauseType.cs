// Replacement for DevExpress.Data.Filtering.Helpers.ClauseType (DevExpress, which no registry serves).
namespace DevExpress.Data.Filtering.Helpers
{
    /// <summary>
    /// How a filter value is matched against a cell's text (case ignored).
    /// </summary>
    public enum ClauseType
    {
        Equals,
        Contains,
        BeginsWith
    }
}
