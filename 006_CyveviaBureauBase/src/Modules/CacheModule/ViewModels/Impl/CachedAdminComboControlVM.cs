/*
 * Fills a combo box with people who are active administrators. The person currently selected is
 * also kept, even if inactive. Each item is labelled with signature and names.
 */
using System.Collections.Generic;
using System.Linq;

using Cyvevia.Bureau.Base.Data.DataProviders;
using Cyvevia.Bureau.Base.Modules.CacheModule.Model;
using Cyvevia.Bureau.Base.Modules.CacheModule.Model.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.CacheModule.ViewModels.Impl
{
    public class CachedAdminComboControlVM : CachedComboControlVM<Person, IAdminDataProvider>, ICachedAdminComboControlVM
    {
        /// <summary>
        /// Placeholders are filled with the signature, first name and last name, giving the form
        /// "signature - first last".
        /// </summary>
        private const string ComboTextFormat = "{0} - {1} {2}";

        protected override IEnumerable<Person> FilterDataFromProvider(IEnumerable<Person> data)
        {
            // SelectedId is unboxed with (int), so a non-null selection must hold a boxed int or
            // the filter throws InvalidCastException. For example, a selected id of 7 belonging to
            // an inactive person keeps that person in the list, so the existing choice still
            // displays.
            if (this.SelectedId != null)
            {
                return data
                    .Where(x => x.IsActiveAdministrator || (x.Id == (int)this.SelectedId && !x.IsActiveAdministrator))
                    .ToList();
            }

            return data
                .Where(x => x.IsActiveAdministrator);
        }

        protected override IEnumerable<IComboBoxItemVM> GetComboBoxItemVMs(IEnumerable<Person> data)
        {
            return data
                .Select(x => new ComboBoxItemVM(x.Id, string.Format(ComboTextFormat, x.Signature, x.FirstName, x.LastName)))
                .ToList();
        }
    }
}
