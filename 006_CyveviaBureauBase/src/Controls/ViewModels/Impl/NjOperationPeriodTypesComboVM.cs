/*
 * Loads operation period types as Id and Name pairs in Name order, reading them through a database
 * context resolved for this call.
 */
namespace Cyvevia.Bureau.Base.Controls.ViewModels.Impl
{
    using System.Collections;
    using System.Linq;
    using Cyvevia.Bureau.Data;

    public class NjOperationPeriodTypesComboVM : NjComboVM
    {
        protected override IEnumerable GetItems()
        {
            using (var dbContext = UnityForData.Mgr.Resolve<Cyvevia.Bureau.Data.Contexts.IBureauDbContext>())
            {
                // ToList materializes the rows before the using block disposes the context.
                return dbContext.OperationPeriodTypes
                               .Select(x => new {x.Id, x.Name}).OrderBy(x => x.Name).ToList();
            }
        }
    }
}
