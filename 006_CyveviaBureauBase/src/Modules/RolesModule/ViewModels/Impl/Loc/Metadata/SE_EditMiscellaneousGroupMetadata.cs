/*
 * Holds seven property names ending in ListVMB and six method names as string constants, each
 * value written exactly as its identifier. It also exposes a WPF PropertyPath per property name,
 * built anew from the constant on every read. There is no state and no call order to follow.
 */
namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc.Metadata
{
    public static class SE_EditMiscellaneousGroupMetadata
    {
        #region Property names

        /// <summary>
        /// There are seven names, all ending in ListVMB. Each value is the identifier verbatim and
        /// has a matching path below, in the same position.
        /// </summary>
        public const string OfficialsContactPersonListVMB = "OfficialsContactPersonListVMB";
        public const string OfficialsInvoiceReferenceListVMB = "OfficialsInvoiceReferenceListVMB";
        public const string OfficialsLiquidatorListVMB = "OfficialsLiquidatorListVMB";
        public const string OfficialsNextOfKinListVMB = "OfficialsNextOfKinListVMB";
        public const string OfficialsOtherListVMB = "OfficialsOtherListVMB";
        public const string OfficialsLawyerListVMB = "OfficialsLawyerListVMB";
        public const string OfficialsBankerListVMB = "OfficialsBankerListVMB";

        #endregion
        #region Method names
        /// <summary>
        /// The six method names are identical in value to those in the other SE group classes. A
        /// lookup by one of these strings cannot tell the classes apart.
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
        /// Each getter constructs a fresh single-step path from the constant of the same stem. The
        /// seven getters match the seven names one for one.
        /// </summary>
        public static System.Windows.PropertyPath OfficialsContactPersonListVMBPath => new System.Windows.PropertyPath(OfficialsContactPersonListVMB);
        public static System.Windows.PropertyPath OfficialsInvoiceReferenceListVMBPath => new System.Windows.PropertyPath(OfficialsInvoiceReferenceListVMB);
        public static System.Windows.PropertyPath OfficialsLiquidatorListVMBPath => new System.Windows.PropertyPath(OfficialsLiquidatorListVMB);
        public static System.Windows.PropertyPath OfficialsNextOfKinListVMBPath => new System.Windows.PropertyPath(OfficialsNextOfKinListVMB);
        public static System.Windows.PropertyPath OfficialsOtherListVMBPath => new System.Windows.PropertyPath(OfficialsOtherListVMB);
        public static System.Windows.PropertyPath OfficialsLawyerListVMBPath => new System.Windows.PropertyPath(OfficialsLawyerListVMB);
        public static System.Windows.PropertyPath OfficialsBankerListVMBPath => new System.Windows.PropertyPath(OfficialsBankerListVMB);
        #endregion
    }
}
