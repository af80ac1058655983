/*
 * Holds six property names ending in ListVMB and six method names as string constants, each value
 * equal to its identifier. For each of the six property names, it builds a new single-step WPF
 * PropertyPath on every read. There is no state and no required call order.
 */
namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc.Metadata
{
    public static class SE_EditAuditorsGroupMetadata
    {
        #region Property names

        /// <summary>
        /// Each name here has a path of the same name plus Path in the Property paths region, in
        /// the same order. Because the constructor receives the value, the value must stay
        /// identical to the member name it refers to.
        /// </summary>
        public const string OfficialsRevisorListVMB = "OfficialsRevisorListVMB";
        public const string OfficialsRevisorsSuppleantListVMB = "OfficialsRevisorsSuppleantListVMB";
        public const string OfficialsMainRevisorListVMB = "OfficialsMainRevisorListVMB";
        public const string OfficialsLekmannaRevisorListVMB = "OfficialsLekmannaRevisorListVMB";
        public const string OfficialsLekmannaRevisorSuppleantListVMB = "OfficialsLekmannaRevisorSuppleantListVMB";
        public const string OfficialsRevisionsbolagListVMB = "OfficialsRevisionsbolagListVMB";

        #endregion
        #region Method names
        /// <summary>
        /// These six method names recur, with identical values, in each of the SE_Edit group
        /// metadata classes, so a string alone does not show which class supplied it. Only the
        /// property names get paths.
        /// </summary>
        public const string CreateNewItem = "CreateNewItem";
        public const string AfterSetCurrenPeriodStartDate = "AfterSetCurrenPeriodStartDate";
        public const string AfterSetCurrentPeriodEndDate = "AfterSetCurrentPeriodEndDate";
        public const string SetVisibilityForGroup = "SetVisibilityForGroup";
        public const string SetParentAndChildOfficialToLists = "SetParentAndChildOfficialToLists";
        public const string SetClientOfficialList = "SetClientOfficialList";
        #endregion
        #region Property paths

        /// <summary>
        /// Each read creates a new PropertyPath, so callers never share an instance.
        /// </summary>
        public static System.Windows.PropertyPath OfficialsRevisorListVMBPath => new System.Windows.PropertyPath(OfficialsRevisorListVMB);
        public static System.Windows.PropertyPath OfficialsRevisorsSuppleantListVMBPath => new System.Windows.PropertyPath(OfficialsRevisorsSuppleantListVMB);
        public static System.Windows.PropertyPath OfficialsMainRevisorListVMBPath => new System.Windows.PropertyPath(OfficialsMainRevisorListVMB);
        public static System.Windows.PropertyPath OfficialsLekmannaRevisorListVMBPath => new System.Windows.PropertyPath(OfficialsLekmannaRevisorListVMB);
        public static System.Windows.PropertyPath OfficialsLekmannaRevisorSuppleantListVMBPath => new System.Windows.PropertyPath(OfficialsLekmannaRevisorSuppleantListVMB);
        public static System.Windows.PropertyPath OfficialsRevisionsbolagListVMBPath => new System.Windows.PropertyPath(OfficialsRevisionsbolagListVMB);

        #endregion
    }
}
