using System.Collections;
using System.Linq;
using Cyvevia.Bureau.Data;

namespace Cyvevia.Bureau.Base.Controls.ViewModels.Impl
{
    /// <summary>
    /// Loads respite types as id and name entries sorted by name.
    /// </summary>
    public class NjRespiteTypesComboVM : NjComboVM
    {
        protected override IEnumerable GetItems()
        {
            using (var context = UnityForData.Mgr.Resolve<Cyvevia.Bureau.Data.Contexts.IBureauDbContext>())
            {
                return context.RespiteTypes.Select(x => new { x.Id, x.Name }).OrderBy(x => x.Name).ToList();
            }
        }
    }
}
