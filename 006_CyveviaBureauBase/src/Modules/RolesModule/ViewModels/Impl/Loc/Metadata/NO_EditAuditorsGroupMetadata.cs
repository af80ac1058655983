using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc.Metadata
{
    /// <summary>
    /// Клас, призначений для зберігання назв методів NO_EditAuditorsGroupViewModel
    /// </summary>
    public static class NO_EditAuditorsGroupMetadata
    {
        /// <summary>
        /// Revisor
        /// </summary>
        public const string OfficialsRevisorListVMB = "OfficialsRevisorListVMB";

        /// <summary>
        /// Oppdragsansvarlig Revisor
        /// </summary>
        public const string OfficialsOppdragsansvarligRevisorListVMB = "OfficialsOppdragsansvarligRevisorListVMB";

        /// <summary>
        /// Utførende Revisor
        /// </summary>
        public const string OfficialsUtforendeRevisorListVMB = "OfficialsUtforendeRevisorListVMB";


        /// <summary>
        /// Name of the method that adds a new entry to an auditors list. The value must match the
        /// view model member name.
        /// </summary>
        public const string CreateNewItem = "CreateNewItem";

        /// <summary>
        /// Names of the handlers run after the period start and end dates change. The strings must
        /// stay the same as the method names.
        /// </summary>
        public const string AfterSetCurrenPeriodStartDate = "AfterSetCurrenPeriodStartDate";
        public const string AfterSetCurrentPeriodEndDate = "AfterSetCurrentPeriodEndDate";

        /// <summary>
        /// Name of the method that shows or hides the auditors group. The value is the same across
        /// all groups.
        /// </summary>
        public const string SetVisibilityForGroup = "SetVisibilityForGroup";

        /// <summary>
        /// Назва методу встановлення поточної посади для зв’язку Bestyrelsesformand-Direktør
        /// </summary>
        public const string SetParentAndChildOfficialToLists = "SetParentAndChildOfficialToLists";

        /// <summary>
        /// назва методу оновлення колекції посад для листів підлеглих
        /// </summary>
        public const string SetClientOfficialList = "SetClientOfficialList";

        /// <summary>
        /// Binding paths for the three auditor lists. Each one is rebuilt from its constant every
        /// time it is read.
        /// </summary>
        public static PropertyPath OfficialsRevisorListVMBPath => new PropertyPath(OfficialsRevisorListVMB);
        public static PropertyPath OfficialsOppdragsansvarligRevisorListVMBPath => new PropertyPath(OfficialsOppdragsansvarligRevisorListVMB);
        public static PropertyPath OfficialsUtforendeRevisorListVMBPath => new PropertyPath(OfficialsUtforendeRevisorListVMB);
    }
}
