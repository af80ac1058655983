/*
 * Fills the combo with fiscal year types as Id and Name pairs, sorted alphabetically by Name.
 */
namespace Cyvevia.Bureau.Base.Controls.ViewModels.Impl
{
    using System.Collections;
    using System.Linq;
    using Cyvevia.Bureau.Data;

    public class NjFiscalYearTypesComboVM : NjComboVM
    {
        protected override IEnumerable GetItems()
        {
            using (var dbContext = UnityForData.Mgr.Resolve<Cyvevia.Bureau.Data.Contexts.IBureauDbContext>())
            {
                // The list is materialized inside the using block, while the database context is
                // still alive.
                return dbContext.FiscalYearTypes.Select(x => new {x.Id, x.Name}).OrderBy(x => x.Name).ToList();
            }
        }
    }
}
