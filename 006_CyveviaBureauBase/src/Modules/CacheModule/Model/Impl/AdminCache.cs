/*
 * Supplies the active administrators to administrator choice lists. CacheBase calls
 * ReadListFromDatabase on first use and on Refresh. It calls GetComboBoxItem once for each cached
 * Person to build the shown items.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Base.Modules.CacheModule.Model.Impl
{
    /// <summary>
    /// The active administrators by full name, each item "Signature - FirstName LastName" with the
    /// administrator's id.
    /// </summary>
    public class AdminCache : CacheBase<Person>
    {
        private const string ComboTextFormat = "{0} - {1} {2}";
        private readonly IUnityContainer container;

        public AdminCache(IUnityContainer container)
        {
            this.container = container;
        }

        protected override List<Person> ReadListFromDatabase()
        {
            // The context lives only for this read, so the cached Person objects outlive the
            // context they came from.
            using (var context = container.Resolve<IBureauDbContext>())
            {
                return context.Administrators.Where(x => x.IsActiveAdministrator).ToList().OrderBy(x => x.FullName).ToList();
            }
        }

        protected override IComboBoxItemVM GetComboBoxItem(Person administrator)
        {
            // Example: signature XY, first name A and last name B give the text "XY - A B", with
            // the Person's Id as the item id.
            return new ComboBoxItemVM(administrator.Id, string.Format(ComboTextFormat, administrator.Signature, administrator.FirstName, administrator.LastName));
        }
    }
}
