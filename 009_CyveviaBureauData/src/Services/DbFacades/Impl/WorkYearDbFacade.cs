using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Data.Entities.Impl;
using System.Collections.Generic;
using System.Linq;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    public class WorkYearDbFacade : IWorkYearDbFacade
    {
        private readonly ISettingDbFacade settingDbFacade;

        public WorkYearDbFacade(IUnityContainer container)
        {
            settingDbFacade = container.Resolve<ISettingDbFacade>();
        }

        /// <summary>
        /// Picks the fiscal year whose end date falls in workYear, the latest one if several.
        /// Otherwise it picks the nearest later year, then the nearest earlier. Returns null when
        /// workYear is null or the list is empty.
        /// </summary>
        public FiscalYear GetFiscalYearForWorkYear(IEnumerable<FiscalYear> fiscalYears, int? workYear)
        {
            IEnumerable<FiscalYear> fiscalYearsForYear = null;

            if (workYear.HasValue)
                fiscalYearsForYear = fiscalYears.Where(x => x.EndDate.Year == workYear.Value).ToList();

            FiscalYear fiscalYear = null;

            if (fiscalYearsForYear != null && fiscalYearsForYear.Any())
            {
                // if there are fiscal years that end at the selected year, pick the last one.
                fiscalYear = fiscalYearsForYear.OrderBy(x => x.EndDate).LastOrDefault();
            }
            else if(workYear.HasValue && fiscalYears.Any())
            {
                // There are no fall into our selected year, to be able to show something relevant, try to pick the nearest fiscal year.
                // We will sort all the fiscal years by the value of the year that is in it's end dates.

                // First we will try to find the "next" fiscal year
                var nextFiscalYear = fiscalYears.Where(x => x.EndDate.Date.Year > workYear.Value).OrderBy(x => x.EndDate).FirstOrDefault();

                // A later year is preferred to an earlier one even when the earlier one is closer:
                // for work year 2020 with years ending 2017 and 2023, the 2023 one is chosen.
                if (nextFiscalYear != null)
                    return nextFiscalYear;

                // If there is no "next" fiscal year, we will try "any" earlier.
                var previousFiscalYear = fiscalYears.Where(x => x.EndDate.Date.Year < workYear.Value).OrderBy(x => x.EndDate).LastOrDefault();

                return previousFiscalYear;
            }

            return fiscalYear;
        }

        /// <summary>
        /// Gets the work year for which the system is setup to show data.
        /// </summary>
        public int? GetWorkYearSetting(int adminId)
        {
            int workYearValue;

            // A missing or non-numeric stored value yields null rather than an exception.
            if (!int.TryParse(settingDbFacade.Get(adminId, Constants.SettingKeys.SelectedYearToWorkWith), out workYearValue))
                return null;

            return workYearValue;
        }
    }
}
