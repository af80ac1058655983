/*
 * Declares lookup and maintenance of FiscalYear records: fetching them by id or client, picking
 * the year that matches period dates, adding and deleting a client's fiscal years, and listing the
 * years covered by fiscal year periods. The matching methods take an IEnumerable<FiscalYear>
 * rather than a context, so the caller loads the candidates first.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Base.Entities;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.DbFacades
{
    public interface IFiscalYearDbFacade
    {
        FiscalYear GetFiscalYear(IBureauDbContext context, int? id);

        IEnumerable<FiscalYear> GetFiscalYearsByClient(IBureauDbContext context, int clientId);

        /// <summary>
        /// periodEndDate is optional here and defaults to null. The next overload requires both
        /// dates as arguments, though either may be null.
        /// </summary>
        FiscalYear GetMatchingFiscalYear(IEnumerable<FiscalYear> fiscalYears, DateTime? periodEndDate = null);

        FiscalYear GetMatchingFiscalYear(IEnumerable<FiscalYear> fiscalYears, DateTime? periodStartDate, DateTime? periodEndDate);


        /// <summary>
        /// Returnerar det nyaste (taxedYear) FiscalYear som matchar periodEndDate. Parameter returnLastFiscalYearIfNotFound styr hur det beter sig om inget matchande hittas.
        /// </summary>
        /// <param name="fiscalYears"></param>
        /// <param name="periodEndDate"></param>
        /// <param name="returnLastFiscalYearIfNotFound"></param>
        /// <returns></returns>
        FiscalYear GetCurrentFiscalYear(IEnumerable<FiscalYear> fiscalYears, DateTime? periodEndDate = null, bool returnLastFiscalYearIfNotFound = true);

        bool AddFiscalYear(IBureauDbContext context, Person client, DateTime date, out FiscalYear newFiscalYear);

        /// <summary>
        /// Unlike the date-only overload, the caller supplies type, start and end explicitly. A
        /// second out value, a list of IntegrationCheckingResultEntity, is assigned along with
        /// newFiscalYear.
        /// </summary>
        bool AddFiscalYear(IBureauDbContext context, Person client,
            FiscalYearType fiscalYearType, DateTime startDate,
            DateTime endDate, out FiscalYear newFiscalYear, out List<IntegrationCheckingResultEntity> guids);

        bool DeleteFiscalYear(IBureauDbContext context, Person client, FiscalYear fiscalYear);

        IEnumerable<int> GetAllYearsInFiscalYearPeriods(IBureauDbContext context);

        IEnumerable<int> GetExistingYearsInFiscalYearPeriods(IBureauDbContext сontext);

        IEnumerable<int> GetExistingYearsInFiscalYearPeriodsForOffice(IBureauDbContext context, int officeId);
    }
}
