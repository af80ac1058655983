/*
 * Name constants for the date and time helper, covering month boundaries, minimum and maximum
 * values, the current year start, month and day counts, building a date and validating one. Every
 * value is the same text as its identifier.
 */
namespace Cyvevia.Bureau.Base.Helper.Metadata
{
    #region DateTimeHelperMetadata
    public static class DateTimeHelperMetadata
    {
        public const string GetStartOfMonth = "GetStartOfMonth";
        public const string GetEndOfMonth = "GetEndOfMonth";
        public const string GetNextMonthStartDate = "GetNextMonthStartDate";
        public const string GetMinDateTime = "GetMinDateTime";
        public const string GetMaxDateTime = "GetMaxDateTime";
        public const string GetCurrentYearStartDateTime = "GetCurrentYearStartDateTime";
        public const string GetNumberOfMonths = "GetNumberOfMonths";
        public const string GetDateTime = "GetDateTime";
        public const string GetNumberOfDays = "GetNumberOfDays";
        public const string IsValidDate = "IsValidDate";
    }
    #endregion //DateTimeHelperMetadata
}
