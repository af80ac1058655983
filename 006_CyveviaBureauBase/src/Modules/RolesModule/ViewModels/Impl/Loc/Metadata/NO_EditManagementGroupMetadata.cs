using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc.Metadata
{
    /// <summary>
    /// Клас, призначений для зберігання назв методів NO_EditManagementGroupViewModel
    /// </summary>
    public static class NO_EditManagementGroupMetadata
    {
        /// <summary>
        /// Daglig Leder/Administrerende Direktør
        /// </summary>
        public const string OfficialsDagligLederAdministrerendeDirektorListB = "OfficialsDagligLederAdministrerendeDirektorListB";

        /// <summary>
        /// Viseadministrerende Direktør
        /// </summary>
        public const string OfficialsViseAdministrerendeDrektorListB = "OfficialsViseAdministrerendeDrektorListB";

        /// <summary>
        /// Signaturinnehaver
        /// </summary>
        public const string OfficialsSignaturinnehaverListB = "OfficialsSignaturinnehaverListB";

        /// <summary>
        /// Prokurainnehaver
        /// </summary>
        public const string OfficialsProkurainnehaverListB = "OfficialsProkurainnehaverListB";


        /// <summary>
        /// Name of the method that adds a new entry to a management list. It must match the member
        /// name.
        /// </summary>
        public const string CreateNewItem = "CreateNewItem";

        /// <summary>
        /// Name of the method that shows or hides the management group.
        /// </summary>
        public const string SetVisibilityForGroup = "SetVisibilityForGroup";

        /// <summary>
        /// назва методу оновлення колекції посад для листів підлеглих
        /// </summary>
        public const string SetClientOfficialList = "SetClientOfficialList";

        /// <summary>
        /// Names of the handlers run after the period start and end dates are set. The strings have
        /// to follow the member spelling exactly.
        /// </summary>
        public const string AfterSetCurrenPeriodStartDate = "AfterSetCurrenPeriodStartDate";
        public const string AfterSetCurrentPeriodEndDate = "AfterSetCurrentPeriodEndDate";
        /// <summary>
        /// Назва методу встановлення поточної посади для зв’язку Bestyrelsesformand-Direktør
        /// </summary>
        public const string SetParentAndChildOfficialToLists = "SetParentAndChildOfficialToLists";

        /// <summary>
        /// Binding paths for the management lists. Each one is rebuilt from the constant above it,
        /// so the path and the constant stay in step.
        /// </summary>
        public static PropertyPath OfficialsDagligLederAdministrerendeDirektorListBPath => new PropertyPath(OfficialsDagligLederAdministrerendeDirektorListB);
        public static PropertyPath OfficialsViseAdministrerendeDrektorListBPath => new PropertyPath(OfficialsViseAdministrerendeDrektorListB);
        public static PropertyPath OfficialsSignaturinnehaverListBPath => new PropertyPath(OfficialsSignaturinnehaverListB);
        public static PropertyPath OfficialsProkurainnehaverListBPath => new PropertyPath(OfficialsProkurainnehaverListB);
    }
}
