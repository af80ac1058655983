/*
 * Lists every auditor type as an Id/Name pair for a combo, reading through a context resolved from
 * the data container and sorting alphabetically by name.
 */
using System.Collections;
using System.Linq;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Controls.ViewModels.Impl
{
    public class NjAuditorTypesComboVM : NjComboVM
    {
        protected override IEnumerable GetItems()
        {
            using (var context = UnityForData.Mgr.Resolve<Cyvevia.Bureau.Data.Contexts.IBureauDbContext>())
            {
                // ToList builds the list before the using block disposes the context.
                return context.
                    AuditorTypes.AsEnumerable().Select(x => new Cyvevia.Bureau.Data.Entities.IdNamePair<int, string>(x.Id, x.Name)).OrderBy(x=>x.Name).ToList();
            }
        }
    }
}
