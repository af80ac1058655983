/*
 * Lists person types as Id and Name pairs in Name order, minus the Ids held in a fixed exclusion
 * list.
 */
namespace Cyvevia.Bureau.Base.Controls.ViewModels.Impl
{
    using System.Collections;
    using System.Linq;
    using Cyvevia.Bureau.Data;

    public class NjPersonTypesForChangePersonTypeComboVM : NjComboVM
    {
        protected override IEnumerable GetItems()
        {
            // Only the type with Id 0 is left out; any Id added here is dropped as well.
            var excludeIds = new[] {0};
            using (var dbContext = UnityForData.Mgr.Resolve<Cyvevia.Bureau.Data.Contexts.IBureauDbContext>())
            {
                // Contains on the local array becomes part of the query's filter, and ToList runs
                // it before disposal.
                return dbContext.PersonTypes
                               .Where(x => !excludeIds.Contains(x.Id))
                               .Select(x => new {x.Id, x.Name}).OrderBy(x => x.Name).ToList();
            }
        }
    }
}
