using System;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks.Impl
{
    /// <summary>
    /// Decides whether an official counts as newly elected or re-elected in a given fiscal year of
    /// its parent.
    /// </summary>
    public class GetOfficialElectionStatusTask : IGetOfficialElectionStatusTask
    {
		private IUnityContainer container;
		private IUnityContainer Container
		{
			get
			{
				// The container is fetched once on first use and reused for every later call on
				// this instance.
				return container ?? (container = UnityForData.Mgr.GetDecoratedContainer());
			}
		}        
        
        public OfficialElectionStatusEnum Do(int clientOfficialId, FiscalYear fiscalYear)
        {
            using (var context = this.Container.Resolve<IBureauDbContext>())
            {
                // Single throws when no official has this id.
                var clientOfficial = context.ClientOfficials.Single(x => x.Id == clientOfficialId);
                var clientOfficialTypeId = clientOfficial.OfficialTypeFk;
                var parentOfficial = clientOfficial.OfficialParent;
                // Sorted by start date so the previous index is the preceding fiscal year.
                var fiscalYears = parentOfficial.FiscalYears.OrderBy(x => x.StartDate).ToList();
                // The passed year comes from the caller's context, so it is found by its id. Not
                // found gives -1 and the first year gives 0; both fall through to NewlyElected.
                var parentFyearIx = fiscalYears.FindIndex(x => x.Id == fiscalYear.Id);

                if (parentFyearIx > 0)
                {
                    var fiscalYearBefore = fiscalYears[parentFyearIx - 1];
                    // No FromDate => First entered official of this type => ReElected
                    if (!clientOfficial.FromDate.HasValue)
                        return OfficialElectionStatusEnum.ReElected;

                    // FromDate <= FiscalYearBefore.EndDate => Already existed in previous fiscalyear => ReElected
                    if ((clientOfficial.FromDate.HasValue) && (clientOfficial.FromDate <= fiscalYearBefore.EndDate))
                        return OfficialElectionStatusEnum.ReElected;

                    // Existed official of this type in previous fiscalyear => ReElected
                    if (HasClientOfficialInPeriod(
                            context: context,
                            parentOfficial: parentOfficial.Id,
                            clientOfficialId: clientOfficial.OfficialFk,
                            clientOfficialTypeId: clientOfficialTypeId,
                            startDate: fiscalYearBefore.StartDate,
                            endDate: fiscalYearBefore.EndDate)
                        )
                    {
                        return OfficialElectionStatusEnum.ReElected;
                    }
                }
                // Reached for the parent's first fiscal year, for a year not in the list, or when
                // none of the three re-election checks holds.
                return OfficialElectionStatusEnum.NewlyElected;
            }
        }

        /// <summary>
        /// True when the same person held the same official type under this parent at some point
        /// between the dates, e.g. the whole previous fiscal year.
        /// </summary>
        private bool HasClientOfficialInPeriod(
            IBureauDbContext context,
            int parentOfficial,
            int clientOfficialId,
            int clientOfficialTypeId,
            DateTime startDate,
            DateTime endDate)
        {
            // Uses the caller's context so the lookup shares its connection. The relations are
            // read from the database, as the fresh context tracks none of the earlier ones.
            var clientOfficialList = this.Container.Resolve<IGetClientOfficialParentForOfficialAndTypeTask>().Do(context, clientOfficialId, clientOfficialTypeId, startDate, endDate);
            var includeClientOfficial =
                clientOfficialList.Where(
                    x => x.OfficialParentFk == parentOfficial).FirstOrDefault();
            if (includeClientOfficial != null)
            {
                return true;
            }
            return false;
        }
    }
}
