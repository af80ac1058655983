/*
 * Display rule for official types. SetControlVisibility ignores both of its arguments and always
 * returns true, so every control is shown.
 */
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc
{
    public class DK_OfficialTypeDisplay : IDK_OfficialTypeDisplay
    {
        #region Methods

        public bool SetControlVisibility(int parentPersonType, OfficialType officialType)
        {
            return true;
        }
        #endregion
    }
}
