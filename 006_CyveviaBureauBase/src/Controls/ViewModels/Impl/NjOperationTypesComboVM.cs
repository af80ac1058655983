/*
 * Fills the combo with client operation types as Id and Name pairs, ordered by Name.
 */
namespace Cyvevia.Bureau.Base.Controls.ViewModels.Impl
{
    using System.Collections;
    using System.Linq;
    using Cyvevia.Bureau.Data;

    public class NjOperationTypesComboVM : NjComboVM
    {
        protected override IEnumerable GetItems()
        {
            using (var dbContext = UnityForData.Mgr.Resolve<Cyvevia.Bureau.Data.Contexts.IBureauDbContext>())
            {
                // ToList runs the query before the context is disposed at the end of the using
                // block.
                return dbContext.ClientOperationTypes.Select(x => new {x.Id, x.Name}).OrderBy(x => x.Name).ToList();
            }
        }
    }
}
