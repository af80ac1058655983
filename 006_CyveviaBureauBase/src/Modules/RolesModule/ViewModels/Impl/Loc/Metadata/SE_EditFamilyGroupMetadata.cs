/*
 * Holds four property names ending in ListB and six method names as string constants, each value
 * equal to its identifier. It also builds one new single-step WPF PropertyPath per property name
 * on each read. The class keeps no state.
 */
namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc.Metadata
{
    public static class SE_EditFamilyGroupMetadata
    {
        #region Property names

        /// <summary>
        /// Unlike the auditors, board, miscellaneous and ownership groups, these names end in ListB
        /// rather than ListVMB. The suffix is part of the value, so it must match the member name
        /// exactly.
        /// </summary>
        public const string OfficialsHusbandAndWifeListB = "OfficialsHusbandAndWifeListB";
        public const string OfficialsLivingTogetherListB = "OfficialsLivingTogetherListB";
        public const string OfficialsOtherPairRelationListB = "OfficialsOtherPairRelationListB";
        public const string OfficialsOtherFamilyRelationListB = "OfficialsOtherFamilyRelationListB";
        #endregion
        #region Method names
        /// <summary>
        /// These six method names match the six in each other SE group class. None of them is
        /// turned into a PropertyPath.
        /// </summary>
        public const string SetVisibilityForGroup = "SetVisibilityForGroup";
        public const string SetParentAndChildOfficialToLists = "SetParentAndChildOfficialToLists";
        public const string SetClientOfficialList = "SetClientOfficialList";
        public const string AfterSetCurrenPeriodStartDate = "AfterSetCurrenPeriodStartDate";
        public const string AfterSetCurrentPeriodEndDate = "AfterSetCurrentPeriodEndDate";
        public const string CreateNewItem = "CreateNewItem";        
        #endregion
        #region Property paths

        /// <summary>
        /// Every read returns a new PropertyPath, one for each of the four names.
        /// </summary>
        public static System.Windows.PropertyPath OfficialsHusbandAndWifeListBPath => new System.Windows.PropertyPath(OfficialsHusbandAndWifeListB);
        public static System.Windows.PropertyPath OfficialsLivingTogetherListBPath => new System.Windows.PropertyPath(OfficialsLivingTogetherListB);
        public static System.Windows.PropertyPath OfficialsOtherPairRelationListBPath => new System.Windows.PropertyPath(OfficialsOtherPairRelationListB);
        public static System.Windows.PropertyPath OfficialsOtherFamilyRelationListBPath => new System.Windows.PropertyPath(OfficialsOtherFamilyRelationListB);
        #endregion
    }
}
