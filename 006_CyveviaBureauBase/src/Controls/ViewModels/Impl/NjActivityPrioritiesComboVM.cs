/*
 * Lists every activity priority as an Id/Name pair for a combo, reading through a context resolved
 * from the data container and adding no sort.
 */
using System.Collections;
using System.Linq;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Controls.ViewModels.Impl
{
    public class NjActivityPrioritiesComboVM : NjComboVM
    {
        protected override IEnumerable GetItems()
        {
            using (var context = UnityForData.Mgr.Resolve<Cyvevia.Bureau.Data.Contexts.IBureauDbContext>())
            {
                // ToList builds the pairs inside the using block, before the context is disposed.
                return context.
                    ActivityPriorities.AsEnumerable().Select(x => new Cyvevia.Bureau.Data.Entities.IdNamePair<int, string>(x.Id, x.Name)).ToList();
            }
        }
    }
}
