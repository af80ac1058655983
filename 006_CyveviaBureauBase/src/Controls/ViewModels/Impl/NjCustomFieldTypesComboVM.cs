/*
 * Loads custom field types as Id and Name pairs, sorted by Name, for the combo to show.
 */
namespace Cyvevia.Bureau.Base.Controls.ViewModels.Impl
{
    using System.Collections;
    using System.Linq;
    using Cyvevia.Bureau.Data;

    public class NjCustomFieldTypesComboVM : NjComboVM
    {
        protected override IEnumerable GetItems()
        {
            using (var dbContext = UnityForData.Mgr.Resolve<Cyvevia.Bureau.Data.Contexts.IBureauDbContext>())
            {
                // ToList runs the query while the context is still open, before the using block
                // disposes it.
                return dbContext.CustomFieldTypes.Select(x => new {x.Id, x.Name}).OrderBy(x => x.Name).ToList();
            }
        }
    }
}
