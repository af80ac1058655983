/*
 * Lists every checkpoint event for a combo, using its Description as the displayed name and
 * keeping the order the context returns.
 */
using System.Collections;
using System.Linq;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Controls.ViewModels.Impl
{
    public class NjCheckPointEventsComboVM : NjComboVM
    {
        protected override IEnumerable GetItems()
        {
            using (var context = UnityForData.Mgr.Resolve<Cyvevia.Bureau.Data.Contexts.IBureauDbContext>())
            {
                // Description, not a Name field, fills the Name side of each pair.
                return context.
                    CheckPointEvent.AsEnumerable().Select(x => new Cyvevia.Bureau.Data.Entities.IdNamePair<int, string>(x.Id, x.Description)).ToList();
            }
        }
    }
}
