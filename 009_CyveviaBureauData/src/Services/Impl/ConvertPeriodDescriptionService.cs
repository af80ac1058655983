/*
 * Converts period descriptions between three forms: the stored form of two yyyy-MM-dd dates joined
 * by a dash, a short form of two six-character dates in a resource-defined format, and file names
 * ending in two eight-character dates. It also derives yyyyMM end-month numbers. Every parse goes
 * through ParseDate, which returns null instead of throwing. Malformed text therefore yields null,
 * an empty string or 0, except in the file-name and year methods. The service holds no state.
 */
using System;
using System.IO;
using System.Threading;
using Cyvevia.Bureau.Data.Properties;

namespace Cyvevia.Bureau.Data.Services.Impl
{
    /// <summary>
    /// Конвертирует описания периода между форматами для хранения в базе и отображения в пользовательском интерфейсе.
    /// </summary>
    public class ConvertPeriodDescriptionService : IConvertPeriodDescriptionService
    {
        /// <summary>
        /// 21 is two 10-character yyyy-MM-dd dates plus one separator.
        /// </summary>
        private const int cPeriodDescriptionLength = 21;
        /// <summary>
        /// 13 is two six-character short dates plus one separator.
        /// </summary>
        private const int cShortPeriodDescriptionLength = 13;
        /// <summary>
        /// 16 is two eight-character dates once spaces and dashes are stripped from a file name.
        /// </summary>
        private const int cFileNamePeriodDescLenght = 16;

        private static readonly string cPeriodDescriptionDateFormat = "yyyy-MM-dd";
        private static readonly string cShortDateFormat = ResourceBureauData.Date_Time_Short_Year_Month_Day;

        /// <summary>
        /// Формат описания периода для хранения в базе.
        /// </summary>
        public string ToPeriodDescription(DateTime startDate, DateTime endDate)
        {
            return string.Format("{0}-{1}", startDate.ToString(cPeriodDescriptionDateFormat), endDate.ToString(cPeriodDescriptionDateFormat));
        }

        public string ToPeriodDescription(DateTime startDate, int endMonth)
        {
            // endMonth is read as yyyyMM. For 202402 this gives year 2024 and month 2; taking the
            // first of the next month and stepping back one day gives February 29. A month outside
            // 1 to 12 makes the DateTime constructor throw.
            var endDate = new DateTime(endMonth / 100, endMonth % 100, 1).AddMonths(1).AddDays(-1);
            return ToPeriodDescription(startDate, endDate);
        }

        public string ToShortPeriodDescription(string periodDescription)
        {
            DateTime? startDate = null;
            DateTime? endDate = null;
            if (FromPeriodDescription(periodDescription, out startDate, out endDate))
            {
                return string.Format("{0}-{1}", startDate.Value.ToString(cShortDateFormat), endDate.Value.ToString(cShortDateFormat));
            }

            return null;
        }

        public bool FromPeriodDescription(string periodDescription, out DateTime? startDate, out DateTime? endDate)
        {
            // Only the length is checked, not the separator character. If one date parses and the
            // other does not, the method returns false but the parsed date stays in its out value.
            // ToTheNow relies on this.
            startDate = endDate = null;

            if (!string.IsNullOrEmpty(periodDescription) && periodDescription.Length == cPeriodDescriptionLength)
            {
                // Characters 0 to 9 and 11 to 20 hold the two dates, skipping the separator at
                // index 10.
                startDate = ParseDate(periodDescription.Substring(0, 10), cPeriodDescriptionDateFormat);
                endDate = ParseDate(periodDescription.Substring(11, 10), cPeriodDescriptionDateFormat);
            }

            return startDate.HasValue && endDate.HasValue;
        }

        public string FromShortPeriodDescription(string shortPeriodDescription)
        {
            DateTime? startDate = null;
            DateTime? endDate = null;
            if (!string.IsNullOrEmpty(shortPeriodDescription) && shortPeriodDescription.Length == cShortPeriodDescriptionLength)
            {
                // Characters 0 to 5 and 7 to 12 hold the two short dates, skipping the separator
                // at index 6.
                startDate = ParseDate(shortPeriodDescription.Substring(0, 6), cShortDateFormat);
                endDate = ParseDate(shortPeriodDescription.Substring(7, 6), cShortDateFormat);
            }

            if (startDate.HasValue && endDate.HasValue)
            {
                return ToPeriodDescription(startDate.Value, endDate.Value);
            }

            return null;
        }
        
        /// <summary>
        /// This works like the overload above but also hands out the parsed dates. One of them may
        /// be set even when the method returns null.
        /// </summary>
        public string FromShortPeriodDescription(string shortPeriodDescription, out DateTime? startDate, out DateTime? endDate)
        {
            startDate = null;
            endDate = null;
            if (!string.IsNullOrEmpty(shortPeriodDescription) && shortPeriodDescription.Length == cShortPeriodDescriptionLength)
            {
                startDate = ParseDate(shortPeriodDescription.Substring(0, 6), cShortDateFormat);
                endDate = ParseDate(shortPeriodDescription.Substring(7, 6), cShortDateFormat);
            }

            if (startDate.HasValue && endDate.HasValue)
            {
                return ToPeriodDescription(startDate.Value, endDate.Value);
            }

            return null;
        }

        public string FromFileNameToShortPeriodDescription(string fileName, out DateTime? startDate, out DateTime? endDate)
        {   
            try
            {
                startDate = null;
                endDate = null;
                var fileNameWithoutExtension = Path.GetFileNameWithoutExtension(fileName);
                if (fileNameWithoutExtension != null)
                {
                    // Spaces and dashes are removed so that "a 20240101-20240331" reduces to
                    // "a2024010120240331". Its last 16 characters then split into two eight-digit
                    // dates.
                    var normalizedFileName = fileNameWithoutExtension.Replace(" ", "").Replace("-", "");
                    // If fewer than 16 characters remain, Substring throws
                    // ArgumentOutOfRangeException, which the catch passes on to the caller.
                    var trimmedFileName = normalizedFileName.Substring(normalizedFileName.Length - cFileNamePeriodDescLenght);
                    startDate = ParseDate(trimmedFileName.Substring(0, 8), ResourceBureauData.Date_Time_Without_Delimiters);
                    endDate = ParseDate(trimmedFileName.Substring(8), ResourceBureauData.Date_Time_Without_Delimiters);

                    if (startDate.HasValue && endDate.HasValue)
                    {
                        var result = string.Format("{0}-{1}", startDate.Value.ToString(cShortDateFormat), endDate.Value.ToString(cShortDateFormat));
                        return result;
                    }
                }

                // An empty string, not null, is returned here, both for a null name and for dates
                // that fail to parse.
                return string.Empty;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DateTime ToTheNow(string periodDescription)
        {
            // The period end date is used first, then the start date when only that one parsed,
            // and the current time when neither parsed.
            DateTime res = DateTime.Now;
            DateTime? startDate, endDate;
            FromPeriodDescription(periodDescription, out startDate, out endDate);
            if (endDate.HasValue)
                res = endDate.Value;
            else if (startDate.HasValue)
                res = startDate.Value;
            return res;
        }

        public int GetEndMonthFromPeriodDescription(string periodDescription, out DateTime? startDate, out DateTime? endDate)
        {
            var month = 0;
            FromPeriodDescription(periodDescription, out startDate, out endDate);
            if (endDate.HasValue)
            {
                var endDateVal = endDate.Value;
                // The end month is encoded as year × 100 + month, so year 2024, month 3 gives
                // 202403. The result stays 0 when the end date is missing or invalid.
                month = endDateVal.Year*100 + endDate.Value.Month;
            }
            return month;
        }

        public int GetEndMonthFromShortPeriodDescription(string periodDescription, out DateTime? startDate, out DateTime? endDate)
        {
            var month = 0;
            endDate = null;
            startDate = null;

            // This uses the same slicing as the short-form parsers. The start date is only handed
            // out, and only the end date feeds the result.
            if (!string.IsNullOrEmpty(periodDescription) && periodDescription.Length == cShortPeriodDescriptionLength)
            {
                startDate = ParseDate(periodDescription.Substring(0, 6), cShortDateFormat);
                endDate = ParseDate(periodDescription.Substring(7, 6), cShortDateFormat);
            }

            if (endDate.HasValue)
            {
                var endDateVal = endDate.Value;
                month = endDateVal.Year * 100 + endDate.Value.Month;
            }
            return month;
        }

        public string GetYearFromOperationEndMonth(string operationEndMonth)
        {
            // The first four characters are taken as the year. Input shorter than four characters
            // throws.
            var year = operationEndMonth.Substring(0, 4);
            return year;
        }

        public int GetEndMonthFromDate(DateTime endDate)
        {
            return endDate.Year*100 + endDate.Month;
        }

        private DateTime? ParseDate(string dateString, string format)
        {
            try
            {
                dateString = dateString.Trim();
                // Parsing is exact in the current thread culture after trimming. Any failure,
                // including a null string hitting Trim, becomes null.
                return DateTime.ParseExact(dateString, format, Thread.CurrentThread.CurrentCulture);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
