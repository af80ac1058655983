/*
 * Gives the combo null instead of a list of items and is marked obsolete.
 */
namespace Cyvevia.Bureau.Base.Controls.ViewModels.Impl
{
    using System;
    using System.Collections;

    [Obsolete("Power of attoney removed from Bureau")]
    public class NjPowerOfAttorneyTypesComboVM : NjComboVM
    {
        protected override IEnumerable GetItems()
        {
            return null;
        }
    }
}
