/*
 * Holds seven property names ending in ListVMB, six method names and a WPF PropertyPath for each
 * property name. Every constant's value is its identifier written out. Each path getter builds a
 * new single-step path from its constant on every read. No state is kept between calls.
 */
namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc.Metadata
{
    public static class SE_EditBoardGroupMetadata
    {
        #region Property names

        /// <summary>
        /// There are seven list names, one more than in the auditors group. Each pairs with a path
        /// below in the same order, and each value repeats the identifier verbatim, which the path
        /// constructor relies on.
        /// </summary>
        public const string OfficialsOrdforandeListVMB = "OfficialsOrdforandeListVMB";
        public const string OfficialsViceOrdforandeListVMB = "OfficialsViceOrdforandeListVMB";
        public const string OfficialsLedamotListVMB = "OfficialsLedamotListVMB";
        public const string OfficialsSuppleanterListVMB = "OfficialsSuppleanterListVMB";
        public const string OfficialsArbetstagareRepListVMB = "OfficialsArbetstagareRepListVMB";
        public const string OfficialsKyrkoradetsOrdforandeListVMB = "OfficialsKyrkoradetsOrdforandeListVMB";
        public const string OfficialsKyrkoherdeListVMB = "OfficialsKyrkoherdeListVMB";

        #endregion
        #region Method names
        /// <summary>
        /// These are the same six method-name constants as in the other SE group classes, listed in
        /// a different order. The order has no effect, because each constant is read by name.
        /// </summary>
        public const string CreateNewItem = "CreateNewItem";
        public const string SetVisibilityForGroup = "SetVisibilityForGroup";
        public const string AfterSetCurrenPeriodStartDate = "AfterSetCurrenPeriodStartDate";
        public const string AfterSetCurrentPeriodEndDate = "AfterSetCurrentPeriodEndDate";
        public const string SetParentAndChildOfficialToLists = "SetParentAndChildOfficialToLists";
        public const string SetClientOfficialList = "SetClientOfficialList";
        #endregion
        #region Property paths

        /// <summary>
        /// Each getter allocates a new path from the constant above it. Changing a constant's value
        /// therefore changes both the name and its path together.
        /// </summary>
        public static System.Windows.PropertyPath OfficialsOrdforandeListVMBPath => new System.Windows.PropertyPath(OfficialsOrdforandeListVMB);
        public static System.Windows.PropertyPath OfficialsViceOrdforandeListVMBPath => new System.Windows.PropertyPath(OfficialsViceOrdforandeListVMB);
        public static System.Windows.PropertyPath OfficialsLedamotListVMBPath => new System.Windows.PropertyPath(OfficialsLedamotListVMB);
        public static System.Windows.PropertyPath OfficialsSuppleanterListVMBPath => new System.Windows.PropertyPath(OfficialsSuppleanterListVMB);
        public static System.Windows.PropertyPath OfficialsArbetstagareRepListVMBPath => new System.Windows.PropertyPath(OfficialsArbetstagareRepListVMB);
        public static System.Windows.PropertyPath OfficialsKyrkoradetsOrdforandeListVMBPath => new System.Windows.PropertyPath(OfficialsKyrkoradetsOrdforandeListVMB);
        public static System.Windows.PropertyPath OfficialsKyrkoherdeListVMBPath => new System.Windows.PropertyPath(OfficialsKyrkoherdeListVMB);
        #endregion
    }
}
