/*
 * Three static classes each hold one constant whose value, SetControlVisibility, matches the
 * method name on IOfficialTypeDisplay; the classes differ only in their IDK, INO and ISE prefixes.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc.Metadata
{
    public static class IDK_OfficialTypeDisplayMetadata
    {
        public const string SetControlVisibility = "SetControlVisibility";
    }

    public static class INO_OfficialTypeDisplayMetadata
    {
        public const string SetControlVisibility = "SetControlVisibility";
    }

    public static class ISE_OfficialTypeDisplayMetadata
    {
        public const string SetControlVisibility = "SetControlVisibility";
    }
}
