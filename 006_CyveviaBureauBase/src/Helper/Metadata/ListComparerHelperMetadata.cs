/*
 * Holds the single name constant IsEquals for the list comparer helper.
 */
namespace Cyvevia.Bureau.Base.Helper.Metadata
{
    #region ListComparerHelperMetadata
    public static class ListComparerHelperMetadata
    {
        public const string IsEquals = "IsEquals";
    }
    #endregion //ListComparerHelperMetadata
}
