/*
 * Gives the combo an empty list of reference type items, so no choice is offered.
 */
namespace Cyvevia.Bureau.Base.Controls.ViewModels.Impl
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    public class NjNotSetComboVM : NjComboVM
    {
        protected override IEnumerable GetItems()
        {
            return new List<Cyvevia.Bureau.Data.Entities.Impl.IBasicReferenceType>().ToList();
        }
    }
}
