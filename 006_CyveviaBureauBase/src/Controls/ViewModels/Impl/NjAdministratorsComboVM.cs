/*
 * Lists only active administrators for a combo, each shown as signature, first name and last name,
 * sorted by that text.
 */
using System.Collections;
using System.Linq;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Controls.ViewModels.Impl
{
    public class NjAdministratorsComboVM : NjComboVM
    {
        protected override IEnumerable GetItems()
        {
            using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
            {
                // An administrator with Signature "AB", FirstName "Ana" and LastName "Ruiz" shows
                // as "AB - Ana Ruiz".
                return context.
                    Administrators.Where(x=>x.IsActiveAdministrator).AsEnumerable().Select(x => new Cyvevia.Bureau.Data.Entities.IdNamePair<int, string>(x.Id, x.Signature + " - " + x.FirstName + " " + x.LastName)).OrderBy(x=>x.Name).ToList();
            }
        }
    }
}
