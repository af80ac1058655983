/*
 * Loads electronic ink types as Id and Name pairs, ordered by Id, and can leave one Id out of the
 * choices.
 */
namespace Cyvevia.Bureau.Base.Controls.ViewModels.Impl
{
    using System.Collections;
    using System.Linq;
    using Cyvevia.Bureau.Data;

    internal class NjElectronicInkTypesComboVM : NjComboVM
    {
        /// <summary>
        /// Id left out of the list, which stays 0 when the combo is built for physicals.
        /// </summary>
        private readonly int toExclude;

        internal NjElectronicInkTypesComboVM(bool isForPhysicals)
        {
            if (!isForPhysicals)
            {
                toExclude = 3;
                // Items is loaded only after toExclude holds 3, so the filter in GetItems sees it.
                Items     = GetItems();
            }
        }

        protected override IEnumerable GetItems()
        {
            using (var dbContext = UnityForData.Mgr.Resolve<Cyvevia.Bureau.Data.Contexts.IBureauDbContext>())
            {
                // ToArray runs the query before the context is disposed.
                return dbContext.ElectronicInkTypes.Where(x => x.Id != toExclude)
                               .Select(x => new { x.Id, x.Name }).OrderBy(x => x.Id).ToArray();
            }
        }
    }
}
