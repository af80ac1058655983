/*
 * Static date calculations on calendar months, fixed date bounds and the parsing of date strings,
 * with no shared state.
 */
using System;
using System.Globalization;

namespace Cyvevia.Bureau.Base.Helper
{
    public class DateTimeHelper
    {
        public static DateTime MinSqlDateTime()
        {
            return new DateTime(1753, 1, 1);
        }

        public static DateTime GetStartOfMonth(DateTime dateTime)
        {
            // Keeps the time of day: 15 March 10:30 becomes 1 March 10:30. GetEndOfMonth drops the
            // time instead, so 15 February 2024 10:30 gives 29 February 2024 00:00.
            DateTime startOfMonth = dateTime.AddDays(-dateTime.Day + 1);
            return startOfMonth;
        }

        public static DateTime GetEndOfMonth(DateTime dateTime)
        {
            DateTime endOfMonth = new DateTime(dateTime.Year, dateTime.Month, DateTime.DaysInMonth(dateTime.Year, dateTime.Month));
            return endOfMonth;
        }

        public static DateTime GetNextMonthStartDate(DateTime dateTime)
        {
            // Day 1 of the month is taken first. For example, 31 January becomes 1 January, then
            // 1 February. The time is kept.
            DateTime nextMonthStartDate = dateTime.AddDays(-dateTime.Day + 1).AddMonths(1);
            return nextMonthStartDate;
        }

        public static DateTime GetMinDateTime()
        {
            return new DateTime(1900, 1, 1);
        }

        public static DateTime GetMaxDateTime()
        {
            return new DateTime(2100, 12, 31);
        }

        public static DateTime GetCurrentYearStartDateTime()
        {
            return new DateTime(DateTime.Now.Year, 1, 1);
        }

        public static int GetNumberOfMonths(DateTime fromDate, DateTime toDate)
        {
            // Counts both end months and ignores the days. For example, January to March of the
            // same year gives 3, and the same month gives 1.
            int monthDiff = ((toDate.Year * 12) + toDate.Month) - ((fromDate.Year * 12) + fromDate.Month) + 1;
            return monthDiff;
        }


        public static DateTime? GetDateTime(string dateString, string[] format)
        {
            if (!string.IsNullOrEmpty(dateString))
            {
                try
                {
                    // Each format is tried under the invariant culture. When none matches, the
                    // exception is caught and null is returned, just as it is for empty input.
                    DateTime parsedDateTime = DateTime.ParseExact(dateString, format, CultureInfo.InvariantCulture, DateTimeStyles.None);
                    return parsedDateTime;
                }
                catch (Exception)
                {
                    return null;
                }
            }

            return null;

        }

        public static int GetNumberOfDays(DateTime fromDate, DateTime toDate)
        {
            // Subtracts toDate from fromDate, so a later fromDate gives a positive count. Partial
            // days are truncated toward zero, so 1.9 days gives 1.
            return (int)(fromDate - toDate).TotalDays;
        }

        public static bool IsValidDate(int year, int month, int day)
        {
            DateTime temp;
            // Parses a "year-month-day" text with the current culture. For example, 2024, 2, 29
            // parses and gives true, while 2023, 2, 29 does not and gives false.
            if (DateTime.TryParse(String.Format("{0}-{1}-{2}", year, month, day), out temp))
            {
                return true;
            }

            return false;
        }
    }
}
