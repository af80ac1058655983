/*
 * Picks the fiscal year that contains a given date, or today when none is given, comparing
 * calendar dates only; with no match it can fall back to the year that ends last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.Operations.Tasks.Impl
{
    public class GetCurrentFiscalYearTask : IGetCurrentFiscalYearTask
    {
        public FiscalYear Do(IEnumerable<FiscalYear> fiscalYears, DateTime? periodEndDate,
            bool returnLastFiscalYearIfNotFound)
        {
            // Null or empty input gives null whatever the fallback flag.
            if (fiscalYears == null)
                return null;

            if (!fiscalYears.Any())
                return null;

            var theNow = (periodEndDate != null) ? periodEndDate.Value : DateTime.Now;
            var fiscalYear =
                fiscalYears.FirstOrDefault(x => x.StartDate.Date <= theNow.Date && theNow.Date <= x.EndDate.Date);

            if (fiscalYear == null)
            {
                if (!returnLastFiscalYearIfNotFound)
                    return null;

                var maxDate = fiscalYears.Max(x => x.EndDate);
                // If several years share the latest end date, the first in sequence order wins.
                fiscalYear = fiscalYears.FirstOrDefault(x => x.EndDate == maxDate);
            }

            return fiscalYear;
        }
    }
}
