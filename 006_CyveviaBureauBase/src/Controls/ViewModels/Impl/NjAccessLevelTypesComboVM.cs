/*
 * Loads access level types as Id and Name pairs sorted by name; ToList runs the query before the
 * using block disposes the context.
 */
using System.Collections;
using System.Linq;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Base.Controls.ViewModels.Impl
{
    public class NjAccessLevelTypesComboVM : NjComboVM
    {
        protected override IEnumerable GetItems()
        {
            using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
            {
                return context.AccessLevelTypes.Select(x => new { x.Id, x.Name }).OrderBy(x => x.Name).ToList();
            }
        }
    }
}
