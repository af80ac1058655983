using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc.Metadata
{
    /// <summary>
    /// Клас, призначений для зберігання назв методів DK_EditManagementGroupViewModel
    /// </summary>
    public static class DK_EditManagementGroupMetadata
    {
        /// <summary>
        /// Daglig Leder/Administrerende Direktør
        /// </summary>
        public const string DagligLederAdministrerendeDirektoerListVMB = "DagligLederAdministrerendeDirektoerListVMB";
        /// <summary>
        /// Viseadministrerende Direktør
        /// </summary>
        public const string ViseadministrerendeDirektoerListVMB = "ViseadministrerendeDirektoerListVMB";
        /// <summary>
        /// Direktør
        /// </summary>
        public const string DirektoerListVMB = "DirektoerListVMB";


        /// <summary>
        /// Name of the method that adds a new entry. The value must match the method name on the
        /// view model exactly, because the name is used as a string and is not checked at build
        /// time.
        /// </summary>
        public const string CreateNewItem = "CreateNewItem";

        /// <summary>
        /// Name of the method that shows or hides this group. The same string is used in every
        /// group's metadata, so it must stay the same everywhere.
        /// </summary>
        public const string SetVisibilityForGroup = "SetVisibilityForGroup";

        /// <summary>
        /// назва методу оновлення колекції посад для листів підлеглих
        /// </summary>
        public const string SetClientOfficialList = "SetClientOfficialList";

        /// <summary>
        /// Names of the handlers run after the current period's start and end dates are set. The
        /// values must keep the exact member spelling; changing only the constant breaks the
        /// lookup.
        /// </summary>
        public const string AfterSetCurrenPeriodStartDate = "AfterSetCurrenPeriodStartDate";
        public const string AfterSetCurrentPeriodEndDate = "AfterSetCurrentPeriodEndDate";
        /// <summary>
        /// Назва методу встановлення поточної посади для зв’язку Bestyrelsesformand-Direktør
        /// </summary>
        public const string SetParentAndChildOfficialToLists = "SetParentAndChildOfficialToLists";

        /// <summary>
        /// Each access builds a new PropertyPath from the constant above. Renaming the bound
        /// property means changing the constant, not only this line.
        /// </summary>
        public static PropertyPath DagligLederAdministrerendeDirektoerListVMBPath => new PropertyPath(DagligLederAdministrerendeDirektoerListVMB);
        public static PropertyPath ViseadministrerendeDirektoerListVMBPath => new PropertyPath(ViseadministrerendeDirektoerListVMB);
        public static PropertyPath DirektoerListVMBPath => new PropertyPath(DirektoerListVMB);
    }
}
