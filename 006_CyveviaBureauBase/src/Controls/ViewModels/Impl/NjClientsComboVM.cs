/*
 * Lists every client for a combo, showing a personal name or a company name depending on the
 * person type, sorted by that text.
 */
using System.Collections;
using System.Linq;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Controls.ViewModels.Impl
{
    public class NjClientsComboVM : NjComboVM
    {
        protected override IEnumerable GetItems()
        {
            using (var context = UnityForData.Mgr.Resolve<Cyvevia.Bureau.Data.Contexts.IBureauDbContext>())
            {
                // When PersonTypeFk is 1, "Ana" and "Ruiz" give "Ana Ruiz"; any other value shows
                // CompanyName.
                return context.
                    Clients.AsEnumerable().Select(x => new Cyvevia.Bureau.Data.Entities.IdNamePair<int, string>(x.Id, x.PersonTypeFk == 1 ? x.FirstName +  " " + x.LastName: x.CompanyName)).OrderBy(x=>x.Name).ToList();
            }
        }
    }
}
