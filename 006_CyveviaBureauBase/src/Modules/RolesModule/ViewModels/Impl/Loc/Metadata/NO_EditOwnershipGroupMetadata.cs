using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc.Metadata
{
    /// <summary>
    /// Клас, призначений для зберігання назв методів NO_EditOwnerShipGroupViewModel
    /// </summary>
    public static class NO_EditOwnershipGroupMetadata
    {
        /// <summary>
        /// Deltager
        /// </summary>
        public const string OfficialsDeltagerListB = "OfficialsDeltagerListB";

        /// <summary>
        /// Aksjonærer
        /// </summary>
        public const string OfficialsAksjonaererListB = "OfficialsAksjonaererListB";

        /// <summary>
        /// Datterselskap
        /// </summary>
        public const string OfficialsDaughterCompanyListVMB = "OfficialsDaughterCompanyListVMB";

        /// <summary>
        /// Enkeltmannsforetak
        /// </summary>
        public const string OfficialsSoleProprietorshipListVMB = "OfficialsSoleProprietorshipListVMB";


        /// <summary>
        /// Name of the method that adds a new entry to an ownership list. It must match the member
        /// name.
        /// </summary>
        public const string CreateNewItem = "CreateNewItem";

        /// <summary>
        /// Name of the method that shows or hides the ownership group.
        /// </summary>
        public const string SetVisibilityForGroup = "SetVisibilityForGroup";

        /// <summary>
        /// назва методу оновлення колекції посад для листів підлеглих
        /// </summary>
        public const string SetClientOfficialList = "SetClientOfficialList";

        /// <summary>
        /// Names of the handlers run after the period start and end dates are set. They must keep
        /// the exact member spelling.
        /// </summary>
        public const string AfterSetCurrenPeriodStartDate = "AfterSetCurrenPeriodStartDate";
        public const string AfterSetCurrentPeriodEndDate = "AfterSetCurrentPeriodEndDate";
        /// <summary>
        /// Назва методу встановлення поточної посади для зв’язку Bestyrelsesformand-Direktør
        /// </summary>
        public const string SetParentAndChildOfficialToLists = "SetParentAndChildOfficialToLists";

        /// <summary>
        /// Binding paths for the ownership lists. A new PropertyPath is created from each constant
        /// on every read.
        /// </summary>
        public static PropertyPath OfficialsDeltagerListBPath => new PropertyPath(OfficialsDeltagerListB);
        public static PropertyPath OfficialsAksjonaererListBPath => new PropertyPath(OfficialsAksjonaererListB);
        public static PropertyPath OfficialsDaughterCompanyListVMBPath => new PropertyPath(OfficialsDaughterCompanyListVMB);
        public static PropertyPath OfficialsSoleProprietorshipListVMBPath => new PropertyPath(OfficialsSoleProprietorshipListVMB);
    }
}
