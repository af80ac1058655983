/*
 * Reads and creates ClientOfficial links between an official and a parent official for one
 * official type. Do is the shared date-overlap query. GetCurrentMotherCompanyId runs Do with the
 * daughter-company type at the present moment and returns the parent key.
 * AddDaughterCompanyIfNotExists inserts a daughter-company link when none exists. The
 * daughter-company type depends on the thread culture, so both helpers throw for cultures other
 * than Sweden, Norway or Denmark.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.ObjectStateManager;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks.Impl
{
    public class GetClientOfficialParentForOfficialAndTypeTask : IGetClientOfficialParentForOfficialAndTypeTask
    {
        private IUnityContainer container;
        /// <summary>
        /// Resolved on first use and then cached for the life of this instance.
        /// </summary>
        private IUnityContainer Container => container ?? (container = UnityForData.Mgr.GetDecoratedContainer());

        public ICollection<ClientOfficial> Do(IBureauDbContext dbContext, int officialId, int officialTypeEnumid, DateTime startDate, DateTime endDate)
        {
            // Keeps relations whose span overlaps startDate..endDate, treating a null FromDate or
            // ToDate as open. When startDate equals endDate, a relation whose ToDate is the day
            // before is excluded, while one with no ToDate is kept.
            var relations = dbContext.ClientOfficials.Where(x => x.OfficialFk == officialId && x.OfficialTypeFk == officialTypeEnumid &&
                    (x.FromDate <= endDate || x.FromDate == null) && (x.ToDate >= startDate || x.ToDate == null)).ToList();

            return relations;
        }

        public int? GetCurrentMotherCompanyId(int daughterCompanyId)
        {
            using (var dbContext = Container.Resolve<IBureauDbContext>())
            {
                var daughterCompanyEnum = Container.Resolve<IGetOfficialTypeEnumTask>()
                    .DaughterCompany();

                var officials = Do(dbContext, daughterCompanyId, (int)daughterCompanyEnum,
                    DateTime.Now, DateTime.Now);

                if (officials == null || !officials.Any())
                {
                    return new int?();
                }

                // If several links are active, the first in query order wins, because no ordering
                // is applied.
                var official = officials.First();
                return official.OfficialParentFk;

            }
        }

        public void AddDaughterCompanyIfNotExists(int mothercompanyId, int daughterCompanyId)
        {
            var daughterCompanyEnum = Container.Resolve<IGetOfficialTypeEnumTask>()
                .DaughterCompany();

            using (var dbContext = Container.Resolve<IBureauDbContext>())
            {

                // The existence check ignores dates. Any earlier link with the same parent, child
                // and type, even one that has ended, stops a new row from being added.
                var relations = dbContext.ClientOfficials.FirstOrDefault(x => x.OfficialParentFk == mothercompanyId &&
                    x.OfficialFk == daughterCompanyId && x.OfficialTypeFk == (int)daughterCompanyEnum);

                if (relations == null)
                {
                    var clientOfficial = Container.Resolve<IEntityFactory>().Create<ClientOfficial>();
                    clientOfficial.OfficialFk = daughterCompanyId;
                    clientOfficial.OfficialParentFk = mothercompanyId;
                    clientOfficial.OfficialTypeFk = (int)daughterCompanyEnum;
                    clientOfficial.FromDate = new DateTime(1980, 1, 1);
                    clientOfficial.IsSelected = true;
                    dbContext.ClientOfficials.Add(clientOfficial);
                    // Saved at once in this method's own context, separate from any context the
                    // caller holds.
                    dbContext.SaveChanges();

                }
            }
        }
    }
}
