/*
 * Lists address types as Id/Name pairs sorted by name, leaving out the Ids given to the
 * constructor.
 */
using System.Collections;

using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Controls.ViewModels.Impl
{
    public class NjAddressTypesComboVM : NjComboVM
    {
        private IEnumerable<int> addressTypesToExclude;
        /// <summary>
        /// Stays false until the constructor body runs.
        /// </summary>
        private readonly bool isInitialized;

        public NjAddressTypesComboVM(IEnumerable<int> typesToExclude)
        {
            addressTypesToExclude = typesToExclude;
            isInitialized = true;
            Update();
        }

        protected override IEnumerable GetItems()
        {
            // Any call made before the constructor body sets the flag, for example from the base
            // constructor, gets null instead of querying.
            if (!isInitialized) return null;
            // A null list becomes empty, so Contains matches nothing and no type is excluded.
            if (addressTypesToExclude == null) addressTypesToExclude = new List<int>();
            using (var context = UnityForData.Mgr.Resolve<Cyvevia.Bureau.Data.Contexts.IBureauDbContext>())
            {
                // The exclusion filter comes before AsEnumerable; the projection and name sort
                // happen in memory afterwards.
                return context.
                    AddressTypes.Where(x=> !addressTypesToExclude.Contains(x.Id)).AsEnumerable().Select(x => new Cyvevia.Bureau.Data.Entities.IdNamePair<int, string>(x.Id, x.Name)).OrderBy(x => x.Name).ToList();
            }
        }
    }
}
