/*
 * Declares conversions between start and end dates, end months and period description strings, in
 * both long and short forms. FromPeriodDescription returns a bool and hands back the dates through
 * nullable out parameters. The end-month and file-name readers also give nullable out dates next
 * to their main result.
 */
using System;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services
{
    public interface IConvertPeriodDescriptionService
    {
        string ToPeriodDescription(DateTime startDate, DateTime endDate);
        /// <summary>
        /// The end is given as a month number here instead of a full end date.
        /// </summary>
        string ToPeriodDescription(DateTime startDate, int endMonth);


        string ToShortPeriodDescription(string periodDescription);

        /// <summary>
        /// Both out dates are nullable, so callers must check them as well as the bool result.
        /// </summary>
        bool FromPeriodDescription(string periodDescription, out DateTime? startDate, out DateTime? endDate);

        string FromShortPeriodDescription(string shortPeriodDescription);

        /// <summary>
        /// Returns a short description and, through nullable out parameters, the start and end
        /// dates.
        /// </summary>
        string FromFileNameToShortPeriodDescription(string fileName, out DateTime? startDate, out DateTime? endDate);
        DateTime ToTheNow(string periodDescription);


        int GetEndMonthFromPeriodDescription(string periodDescription, out DateTime? startDate, out DateTime? endDate);


        int GetEndMonthFromShortPeriodDescription(string periodDescription, out DateTime? startDate, out DateTime? endDate);
        string GetYearFromOperationEndMonth(string operationEndMonth);
        int GetEndMonthFromDate(DateTime endDate);
    }
}
