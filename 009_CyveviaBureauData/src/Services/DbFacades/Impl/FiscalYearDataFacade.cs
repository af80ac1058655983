/*
 * Gives fiscal-year reads and changes on this facade's Context. Most calls forward to the
 * IFiscalYearDbFacade resolved once in the constructor, passing that same Context. Lookups of
 * types and of years by id query the FiscalYearTypes and FiscalYears sets directly. Entities
 * returned or added here belong to that one context, so they stay tracked there until it is saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    /// <summary>
    /// Fiscal years on the facade's own context, over FiscalYearDbFacade; changes are stored by
    /// Save.
    /// </summary>
    public class FiscalYearDataFacade : BaseModuleFacade, IFiscalYearDataFacade
    {
        private readonly IFiscalYearDbFacade fiscalYearDbFacade;

        public FiscalYearDataFacade(IUnityContainer container, IBureauDbContext context)
            : base(container, context)
        {
            this.fiscalYearDbFacade = container.Resolve<IFiscalYearDbFacade>();
        }

        public IEnumerable<FiscalYear> GetFiscalYearByClientId(int id)
        {
            return fiscalYearDbFacade.GetFiscalYearsByClient(Context, id);
        }

        public FiscalYear GetFiscalYearById(int? id)
        {
            return fiscalYearDbFacade.GetFiscalYear(Context, id);
        }

        public IEnumerable<FiscalYearType> GetFiscalYearTypes()
        {
            // Materializes every fiscal year type in one query.
            return Context.FiscalYearTypes.ToList();
        }

        public IEnumerable<FiscalYear> GetFiscalYearsByIds(IEnumerable<int?> ids)
        {
            // Drops null ids and copies the rest into a list so the following Contains works on a
            // plain list. For example, {3, null, 7} becomes [3, 7]. An empty or all-null input
            // gives an empty list and so no rows.
            var idList = ids.Where(x => x != null).Select(x => x.Value).ToList();
            // Ids with no matching row are simply absent from the result, and no order is imposed.
            return Context.FiscalYears.Where(x => idList.Contains(x.Id)).ToList();
        }

        public FiscalYearType GetFiscalYearTypeById(int? id)
        {
            // SingleOrDefault returns null when no row matches and throws when more than one does.
            return Context.FiscalYearTypes.SingleOrDefault(x => x.Id == id);
        }

        public bool DeleteFiscalYear(Person client, FiscalYear year)
        {
            return fiscalYearDbFacade.DeleteFiscalYear(Context, client, year);
        }

        public bool AddFiscalYear(Person client, FiscalYearType type, DateTime startDate, DateTime endDate, out FiscalYear year)
        {
            // Receives the integration-check results AddFiscalYear reports through its last out
            // parameter. They are not passed on, so callers get only the bool and the new year.
            List<Cyvevia.Base.Entities.IntegrationCheckingResultEntity> guids;
            return fiscalYearDbFacade.AddFiscalYear(Context, client, type, startDate, endDate, out year, out guids);
        }

        public IEnumerable<int> GetAllYearsInFiscalYearPeriods()
        {
            return fiscalYearDbFacade.GetAllYearsInFiscalYearPeriods(Context);
        }

        public IEnumerable<int> GetExistingYearsInFiscalYearPeriods()
        {
            return fiscalYearDbFacade.GetExistingYearsInFiscalYearPeriods(Context);
        }

        public IEnumerable<int> GetExistingYearsInFiscalYearPeriodsForOffice(int officeId)
        {
            return fiscalYearDbFacade.GetExistingYearsInFiscalYearPeriodsForOffice(Context, officeId);
        }
    }
}
