/*
 * Lists every activity status as an Id/Name pair for a combo, reading through a resolved context
 * and ordering the pairs by Id.
 */
using System.Collections;
using System.Linq;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Controls.ViewModels.Impl
{
    public class NjActivityStatusesComboVM : NjComboVM
    {
        protected override IEnumerable GetItems()
        {
            using (var context = UnityForData.Mgr.Resolve<Cyvevia.Bureau.Data.Contexts.IBureauDbContext>())
            {
                // OrderBy on Id is ascending, so statuses with Ids 3, 1, 2 come out as 1, 2, 3.
                return context.
                    ActivityStatuses.AsEnumerable().Select(x => new Cyvevia.Bureau.Data.Entities.IdNamePair<int, string>(x.Id, x.Name)).OrderBy(x=>x.Id).ToList();
            }
        }
    }
}
