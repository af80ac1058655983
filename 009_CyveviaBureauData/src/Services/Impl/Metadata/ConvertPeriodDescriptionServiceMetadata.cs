/*
 * Lists nameof-derived constants, each holding its own identifier as text;
 * IConvertPeriodDescriptionServiceMetadata repeats ten of these names with identical values.
 */
namespace Cyvevia.Bureau.Data.Services.Impl.Metadata
{
    public static class ConvertPeriodDescriptionServiceMetadata
    {
        /// <summary>
        /// The five constants starting with a lowercase c hold only their names, such as
        /// "cPeriodDescriptionDateFormat", and not any format pattern or length number.
        /// </summary>
        public const string cPeriodDescriptionDateFormat = nameof(cPeriodDescriptionDateFormat);
        public const string cShortDateFormat = nameof(cShortDateFormat);
        public const string cPeriodDescriptionLength = nameof(cPeriodDescriptionLength);
        public const string cShortPeriodDescriptionLength = nameof(cShortPeriodDescriptionLength);
        /// <summary>
        /// Renaming this identifier would also change its string value, since nameof copies the
        /// spelling exactly.
        /// </summary>
        public const string cFileNamePeriodDescLenght = nameof(cFileNamePeriodDescLenght);
        public const string ToPeriodDescription = nameof(ToPeriodDescription);
        public const string ToShortPeriodDescription = nameof(ToShortPeriodDescription);
        public const string FromPeriodDescription = nameof(FromPeriodDescription);
        public const string FromShortPeriodDescription = nameof(FromShortPeriodDescription);
        public const string FromFileNameToShortPeriodDescription = nameof(FromFileNameToShortPeriodDescription);
        public const string ToTheNow = nameof(ToTheNow);
        public const string GetEndMonthFromPeriodDescription = nameof(GetEndMonthFromPeriodDescription);
        public const string GetEndMonthFromShortPeriodDescription = nameof(GetEndMonthFromShortPeriodDescription);
        public const string GetYearFromOperationEndMonth = nameof(GetYearFromOperationEndMonth);
        public const string GetEndMonthFromDate = nameof(GetEndMonthFromDate);
        /// <summary>
        /// ParseDate, like the five c-prefixed names, appears only here and not in
        /// IConvertPeriodDescriptionServiceMetadata.
        /// </summary>
        public const string ParseDate = nameof(ParseDate);
    }
}
