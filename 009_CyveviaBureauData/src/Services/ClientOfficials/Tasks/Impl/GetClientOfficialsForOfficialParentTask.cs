/*
 * Returns the ClientOfficial entries that the object-state-manager service yields for the given
 * context, filtered by parent id and by dates. An entry is kept if its span overlaps
 * startDate..endDate, with a null FromDate or ToDate counted as open-ended.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.ObjectStateManager;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks.Impl
{
    public class GetClientOfficialsForOfficialParentTask : IGetClientOfficialsForOfficialParentTask
    {
        IUnityContainer container;
        /// <summary>
        /// Resolved on first use and cached for this instance.
        /// </summary>
        private IUnityContainer Container => container ?? (container = UnityForData.Mgr.GetDecoratedContainer());

        public ICollection<ClientOfficial> Do(IBureauDbContext dbContext, int officialParentId, DateTime startDate, DateTime endDate)
        {

            // No official-type filter is applied, so relations of every type under the parent are
            // returned.
            var currentClientOfficials = Container.Resolve<IObjectStateManagerService>()
                .SelectEntriesOfType<ClientOfficial>(dbContext)
                .Where(x => x.OfficialParentFk == officialParentId && (x.FromDate <= endDate
                    || x.FromDate == null) && (x.ToDate >= startDate
                    || x.ToDate == null)).ToList();

            return currentClientOfficials;
        }
    }
}
