using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc.Metadata
{
    /// <summary>
    /// Клас, призначений для зберігання назв методів NO_EditBoardGroupViewModel
    /// </summary>
    public static class NO_EditBoardGroupMetadata
    {
        /// <summary>
        /// Styrets leder
        /// </summary>
        public const string StyretsLederListVMB = "StyretsLederListVMB";

        /// <summary>
        /// Styrets nestleder
        /// </summary>
        public const string StyretsNestlederListVMB = "StyretsNestlederListVMB";

        /// <summary>
        /// Styremedlem
        /// </summary>
        public const string StyremedlemListVMB = "StyremedlemListVMB";

        /// <summary>
        /// Varamedlem
        /// </summary>
        public const string VaramedlemListVMB = "VaramedlemListVMB";


        /// <summary>
        /// Name of the method that adds a new entry to a board list. It must equal the view model
        /// method name.
        /// </summary>
        public const string CreateNewItem = "CreateNewItem";

        /// <summary>
        /// Name of the method that shows or hides the board group.
        /// </summary>
        public const string SetVisibilityForGroup = "SetVisibilityForGroup";

        /// <summary>
        /// Names of the handlers run after the period start and end dates are set. The exact
        /// spelling is required for the lookup by name.
        /// </summary>
        public const string AfterSetCurrenPeriodStartDate = "AfterSetCurrenPeriodStartDate";
        public const string AfterSetCurrentPeriodEndDate = "AfterSetCurrentPeriodEndDate";

        /// <summary>
        /// Назва методу встановлення поточної посади для зв’язку Bestyrelsesformand-Direktør
        /// </summary>
        public const string SetParentAndChildOfficialToLists = "SetParentAndChildOfficialToLists";

        /// <summary>
        /// назва методу оновлення колекції посад для листів підлеглих
        /// </summary>
        public const string SetClientOfficialList = "SetClientOfficialList";

        /// <summary>
        /// Binding paths for the board lists. A new PropertyPath is built from the matching
        /// constant on every access.
        /// </summary>
        public static PropertyPath StyretsLederListVMBPath => new PropertyPath(StyretsLederListVMB);
        public static PropertyPath StyretsNestlederListVMBPath => new PropertyPath(StyretsNestlederListVMB);
        public static PropertyPath StyremedlemListVMBPath => new PropertyPath(StyremedlemListVMB);
        public static PropertyPath VaramedlemListVMBPath => new PropertyPath(VaramedlemListVMB);
    }
}
