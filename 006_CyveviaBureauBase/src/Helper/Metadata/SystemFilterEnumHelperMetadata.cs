/*
 * Holds the one name constant for the helper that returns system filters ordered by scale
 * priority.
 */
namespace Cyvevia.Bureau.Base.Helper.Metadata
{
    #region SystemFilterEnumHelperMetadata
    public static class SystemFilterEnumHelperMetadata
    {
        public const string GetSystemFiltersInScalePriority = "GetSystemFiltersInScalePriority";
    }
    #endregion //SystemFilterEnumHelperMetadata
}
