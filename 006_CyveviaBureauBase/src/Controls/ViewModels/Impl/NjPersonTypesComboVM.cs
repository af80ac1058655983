/*
 * Fills the combo with person types as Id and Name pairs, ordered alphabetically by Name.
 */
namespace Cyvevia.Bureau.Base.Controls.ViewModels.Impl
{
    using System.Collections;
    using System.Linq;
    using Cyvevia.Bureau.Data;

    public class NjPersonTypesComboVM : NjComboVM
    {
        protected override IEnumerable GetItems()
        {
            using (var dbContext = UnityForData.Mgr.Resolve<Cyvevia.Bureau.Data.Contexts.IBureauDbContext>())
            {
                // ToList runs the query while the context is still open.
                return dbContext.PersonTypes.Select(x => new {x.Id, x.Name}).OrderBy(x => x.Name).ToList();
            }
        }
    }
}
