/*
 * Lists ten self-named constants, each also declared with identical text in
 * ConvertPeriodDescriptionServiceMetadata, which additionally carries ParseDate and five
 * c-prefixed names.
 */
namespace Cyvevia.Bureau.Data.Services.Metadata
{
    public static class IConvertPeriodDescriptionServiceMetadata
    {
        public const string ToPeriodDescription = nameof(ToPeriodDescription);
        public const string ToShortPeriodDescription = nameof(ToShortPeriodDescription);
        public const string FromPeriodDescription = nameof(FromPeriodDescription);
        public const string FromShortPeriodDescription = nameof(FromShortPeriodDescription);
        public const string FromFileNameToShortPeriodDescription = nameof(FromFileNameToShortPeriodDescription);
        public const string ToTheNow = nameof(ToTheNow);
        /// <summary>
        /// Names come in long and short pairs, such as GetEndMonthFromPeriodDescription and
        /// GetEndMonthFromShortPeriodDescription, and each member of a pair is a separate string
        /// value.
        /// </summary>
        public const string GetEndMonthFromPeriodDescription = nameof(GetEndMonthFromPeriodDescription);
        public const string GetEndMonthFromShortPeriodDescription = nameof(GetEndMonthFromShortPeriodDescription);
        public const string GetYearFromOperationEndMonth = nameof(GetYearFromOperationEndMonth);
        public const string GetEndMonthFromDate = nameof(GetEndMonthFromDate);
    }
}
