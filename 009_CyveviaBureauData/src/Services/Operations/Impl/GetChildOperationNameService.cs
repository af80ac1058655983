/*
 * Builds the display name of a child operation from its period type, fiscal year, position as a
 * child and numeric end month. Do branches on the week subtype, the calendar-periodic flag and
 * MonthsPerPeriod. Any exception thrown inside Do becomes the Wrong_Operation_Type_Name text. A
 * non-calendar, month-based type of 12 or more months per period falls through to
 * Wrong_Operation_Type.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Properties;

namespace Cyvevia.Bureau.Data.Services.Operations.Impl
{
    public class GetChildOperationNameService : IGetChildOperationNameService
    {
        public string Do(
            FiscalYear fiscalYear,
            OperationPeriodType periodType,
            int orderAsChild,
            Func<string> getPeriodNameCallBack,
            bool isCalenderPeriodic,
            int? operationEndMonth)
        {
            try
            {
                // None means month-based periods; every other subtype takes the week branch.
                switch (periodType.WeekBasedPeriodType)
                {
                    case Enums.WeekSubTypeEnum.None:

                        if (isCalenderPeriodic)
                        {
                            return GetCalenderPeriodicOperationName(periodType, fiscalYear, orderAsChild, operationEndMonth);
                        }
                        if (periodType.MonthsPerPeriod == 1)
                        {
                            // orderAsChild 1 is the fiscal year's first month, 3 is two months
                            // later. The year is left out of the name only when the fiscal year
                            // starts and ends in the same calendar year.
                            return ToMonthName(fiscalYear.StartDate.AddMonths
                                (orderAsChild - 1), fiscalYear.StartDate.Year == fiscalYear.EndDate.Year);
                        }
                        // Reached when MonthsPerPeriod is below 12 and not 1; this is the only
                        // branch that calls getPeriodNameCallBack.
                        if (periodType.MonthsPerPeriod < 12)
                        {
                            return string.Format("{0} {1}, {2}",
                                                 periodType.Name,
                                                 orderAsChild,
                                                 getPeriodNameCallBack());
                        }
                        break;
                    default:

                        // The last two digits give the week and dividing by 10000 gives the year;
                        // for example 123405 gives week 5 and year 12. A null end month gives "0,
                        // 0".
                        return string.Format("{0} {1}, {2}",
                                             ResourceBureauData.Week,
                                             operationEndMonth.GetValueOrDefault() % 100,
                                             operationEndMonth.GetValueOrDefault() / 10000);
                }

            }
            catch (Exception)
            {
                // This catches, for example, a null callback, a null end month in the calendar
                // yearly branch, or an out-of-range DateTime.
                return ResourceBureauData.Wrong_Operation_Type_Name;
            }
            return ResourceBureauData.Wrong_Operation_Type;
        }

        private string GetCalenderPeriodicOperationName(
            OperationPeriodType periodType,
            FiscalYear fiscalYear,
            int orderAsChild,
            int? operationEndMonth)
        {
            int? monthNo;
            if (periodType.MonthsPerPeriod == 1)
            {
                return ToMonthName(fiscalYear.StartDate.AddMonths
                    (orderAsChild - 1), fiscalYear.StartDate.Year == fiscalYear.EndDate.Year);
            }
            // The yearly name is the end month divided by 100 shown alone; .Value throws on null,
            // and Do's catch handles it.
            if (periodType.MonthsPerPeriod == 12)
            {
                return string.Format("{0}", operationEndMonth.Value / 100);
            }
            // Integer division: with MonthsPerPeriod 3 and end month 1206, 6 / 3 = 2 gives "Name
            // 2, 12". A null end month yields empty parts, and zero months per period throws.
            monthNo = ((operationEndMonth % 100) / periodType.MonthsPerPeriod);
            return string.Format("{0} {1}, {2}",
                 periodType.Name,
                 monthNo,
                 operationEndMonth / 100);
        }

        /// <summary>
        /// Values below 10000 come back as plain digits. Otherwise 123407 becomes year 1234, month
        /// 7, shown with its year; a month outside 1 to 12 throws here, with no catch around it.
        /// </summary>
        public string ToMonthName(int yearMonth)
        {
            if (yearMonth < 10000)
                return yearMonth.ToString();
            return ToMonthName(
                new DateTime(yearMonth / 100, yearMonth % 100, 1), false);
        }
        public string ToMonthName(DateTime date, bool isFullYear)
        {
            var str = new System.Text.StringBuilder(date.ToString(isFullYear
                ? ResourceBureauData.Date_Time_Format_Just_Full_Month_Name
                : ResourceBureauData.Date_Time_Format_Just_Full_Month_Name_And_Full_Year));
            // The month name from the format is given a capital first letter; an empty formatted
            // string would throw here.
            str[0] = char.ToUpper(str[0]);
            return str.ToString();
        }
    }
}
