/*
 * Reads and writes fiscal year rows through a caller-supplied IBureauDbContext, and matches fiscal
 * years to period dates in memory. Finding the current year, adding and deleting are delegated to
 * task objects resolved in the constructor, while lookups and year lists are LINQ queries run
 * here. The date-based AddFiscalYear derives a twelve-month span from the client's FiscalYearType
 * and passes it to the explicit-span overload.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.Operations.Tasks;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    public class FiscalYearDbFacade : IFiscalYearDbFacade
    {
        readonly IGetCurrentFiscalYearTask getCurrentFiscalYearTask;
        readonly IAddFiscalYearTask addFiscalYearTask;
        readonly IDeleteFiscalYearTask deleteFiscalYearTask;

        public FiscalYearDbFacade()
        {
            // The tasks are resolved once here and reused for every later call on this instance.
            IUnityContainer unityDataContainer = UnityForData.Mgr.GetDecoratedContainer();
            this.getCurrentFiscalYearTask = unityDataContainer.Resolve<IGetCurrentFiscalYearTask>();
            this.addFiscalYearTask = unityDataContainer.Resolve<IAddFiscalYearTask>();
            this.deleteFiscalYearTask = unityDataContainer.Resolve<IDeleteFiscalYearTask>();
        }

        public FiscalYear GetFiscalYear(IBureauDbContext context, int? id)
        {
            // Single throws when no row or more than one row has this id, so callers must pass an
            // existing id.
            return context.FiscalYears.Single(x => x.Id == id);
        }

        public IEnumerable<FiscalYear> GetFiscalYearsByClient(IBureauDbContext context, int clientId)
        {
            // ToList runs the query now, while the caller's context is still open.
            return context.FiscalYears
                .Where(x => x.ClientFk == clientId)
                .ToList();
        }

        public FiscalYear GetMatchingFiscalYear(IEnumerable<FiscalYear> fiscalYears, DateTime? periodEndDate)
        {
            if (periodEndDate != null)
            {
                // All three values are cut to Date, so times are ignored and both ends are
                // inclusive: for 2023-07-01 to 2024-06-30, an end date of 2024-06-30 18:00
                // matches. Two overlapping matches make SingleOrDefault throw.
                return fiscalYears.SingleOrDefault(x => x.StartDate.Date <= periodEndDate.Value.Date && periodEndDate.Value.Date <= x.EndDate.Date);
            }

            return null;
        }

        public FiscalYear GetMatchingFiscalYear(IEnumerable<FiscalYear> fiscalYears, DateTime? periodStartDate, DateTime? periodEndDate)
        {
            if (periodEndDate != null && periodStartDate != null)
            {
                // The start is compared as a full DateTime, the end only by year * 100 + month: a
                // period ending 2024-06-15 gives 202406, and a year ending 2024-06-30 also gives
                // 202406, so it matches; more than one match makes SingleOrDefault throw.
                return fiscalYears.SingleOrDefault(x => x.StartDate <= periodStartDate
                    && periodEndDate.Value.Date.Year * 100 + periodEndDate.Value.Date.Month <= x.EndDate.Year * 100 + x.EndDate.Month);
            }

            return null;
        }

        public FiscalYear GetCurrentFiscalYear(IEnumerable<FiscalYear> fiscalYears, DateTime? periodEndDate = null, bool returnLastFiscalYearIfNotFound = true)
        {
            return this.getCurrentFiscalYearTask.Do(fiscalYears, periodEndDate, returnLastFiscalYearIfNotFound);
        }

        public bool AddFiscalYear(IBureauDbContext context, Person client, DateTime date, out FiscalYear newFiscalYear)
        {
            FiscalYearType fiscalYearType = client.FiscalYearType;
            // A date before the start month belongs to the year that began in the previous
            // calendar year: with StartMonth 7, 2024-03-10 gives 2023-07-01 to 2024-06-30.
            int start = date.Month >= fiscalYearType.StartMonth ? date.Year : date.Year - 1;
            DateTime startDate = new DateTime(start, fiscalYearType.StartMonth, 1);
            DateTime endDate = startDate.AddYears(1).AddDays(-1);

            // This list is replaced by the other overload's out argument and is not passed back to
            // callers of this overload.
            List<Cyvevia.Base.Entities.IntegrationCheckingResultEntity> guids = new List<Cyvevia.Base.Entities.IntegrationCheckingResultEntity>();
            return this.AddFiscalYear(context, client, fiscalYearType, startDate, endDate, out newFiscalYear, out guids);
        }

        public bool AddFiscalYear(IBureauDbContext context, Person client, FiscalYearType fiscalYearType, DateTime startDate, DateTime endDate, out FiscalYear newFiscalYear, out List<Cyvevia.Base.Entities.IntegrationCheckingResultEntity> guids)
        {
            return this.addFiscalYearTask.Do(context, client, fiscalYearType, startDate, endDate, out newFiscalYear, out guids);
        }

        public bool DeleteFiscalYear(IBureauDbContext context, Person client, FiscalYear fiscalYear)
        {
            return this.deleteFiscalYearTask.Do(context, client, fiscalYear);
        }

        public IEnumerable<int> GetAllYearsInFiscalYearPeriods(IBureauDbContext context)
        {
            // Each period contributes its start and end year, and Union drops duplicates, so
            // periods 2023-07..2024-06 and 2024-07..2025-06 yield 2025, 2024, 2023.
            IQueryable<int> years = context.FiscalYears.Select(x => x.StartDate.Year).Union(context.FiscalYears.Select(x => x.EndDate.Year));
            return years.OrderByDescending(x => x).ToList();
        }

        public IEnumerable<int> GetExistingYearsInFiscalYearPeriods(IBureauDbContext context)
        {
            // Only end years are listed, and no order is applied.
            return context.FiscalYears.Select(x => x.EndDate.Year).Distinct().ToList();
        }

        public IEnumerable<int> GetExistingYearsInFiscalYearPeriodsForOffice(IBureauDbContext context, int officeId)
        {
            // An office id of 0 means no office filter and returns the years for all clients.
            if (officeId == 0)
            {
                return this.GetExistingYearsInFiscalYearPeriods(context);
            }

            return context.FiscalYears.Where(x => x.Client.OfficeFk == officeId)
                                            .Select(x => x.EndDate.Year).Distinct().ToList();
        }
    }
}
