using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc.Metadata
{
    /// <summary>
    /// Клас, призначений для зберігання назв методів DK_EditOwnerShipGroupViewModel
    /// </summary>
    public static class DK_EditOwnershipGroupMetadata
    {
        /// <summary>
        /// Aktionær
        /// </summary>
        public const string ShareholderListVMB = "ShareholderListVMB";

        /// <summary>
        /// Datterselskab
        /// </summary>
        public const string DaughterCompanyListVMB = "DaughterCompanyListVMB";

        /// <summary>
        /// Enkeltmandslisten
        /// </summary>
        public const string SoleProprietorshipListVMB = "SoleProprietorshipListVMB";


        /// <summary>
        /// Name of the method that adds a new entry. It must match the member name exactly, since
        /// it is only a string.
        /// </summary>
        public const string CreateNewItem = "CreateNewItem";

        /// <summary>
        /// Name of the method that shows or hides the ownership group. It is kept identical to the
        /// other groups.
        /// </summary>
        public const string SetVisibilityForGroup = "SetVisibilityForGroup";

        /// <summary>
        /// назва методу оновлення колекції посад для листів підлеглих
        /// </summary>
        public const string SetClientOfficialList = "SetClientOfficialList";

        /// <summary>
        /// Names of the handlers run after the period start and end dates are set. The spelling
        /// must follow the target members exactly.
        /// </summary>
        public const string AfterSetCurrenPeriodStartDate = "AfterSetCurrenPeriodStartDate";
        public const string AfterSetCurrentPeriodEndDate = "AfterSetCurrentPeriodEndDate";
        /// <summary>
        /// Назва методу встановлення поточної посади для зв’язку Bestyrelsesformand-Direktør
        /// </summary>
        public const string SetParentAndChildOfficialToLists = "SetParentAndChildOfficialToLists";

        /// <summary>
        /// Binding paths for the ownership lists. Each access creates a new PropertyPath from the
        /// literal name given here.
        /// </summary>
        public static PropertyPath AktionaerListVMBPath => new PropertyPath("AktionaerListVMB");
        public static PropertyPath OfficialsDaughterCompanyListVMBPath => new PropertyPath("OfficialsDaughterCompanyListVMB");
        public static PropertyPath OfficialsSoleProprietorshipListVMBPath => new PropertyPath("OfficialsSoleProprietorshipListVMB");
    }
}
