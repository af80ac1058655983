/*
 * Holds six property names ending in GroupB and four method names as string constants, each value
 * equal to its identifier. A new single-step WPF PropertyPath is built from each property name on
 * every read. By name, the six group properties line up with the six SE_Edit group metadata
 * classes. The class keeps no state.
 */
namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc.Metadata
{
    public static class SE_OfficialEditorMetadata
    {
        #region Property names
        /// <summary>
        /// There are six names, one per group, each written exactly as its identifier. Each has a
        /// matching path in the Property paths region, in the same order.
        /// </summary>
        public const string ClientOfficialManagementGroupB = "ClientOfficialManagementGroupB";
        public const string ClientOfficialBoardGroupB = "ClientOfficialBoardGroupB";
        public const string ClientOfficialAuditorsGroupB = "ClientOfficialAuditorsGroupB";
        public const string ClientOfficialMiscGroupB = "ClientOfficialMiscGroupB";
        public const string ClientOfficialOwnershipGroupB = "ClientOfficialOwnershipGroupB";
        public const string ClientOfficialFamilyGroupB = "ClientOfficialFamilyGroupB";
        #endregion
        #region Method names
        /// <summary>
        /// Of these four method names, SetParentAndChildOfficialToLists and CreateNewItem have the
        /// same values as constants in the group classes. InitClientOfficialGroups and
        /// SetClientOfficialObjectForEachOfficialType appear only here.
        /// </summary>
        public const string InitClientOfficialGroups = "InitClientOfficialGroups";
        public const string SetParentAndChildOfficialToLists = "SetParentAndChildOfficialToLists";
        public const string SetClientOfficialObjectForEachOfficialType = "SetClientOfficialObjectForEachOfficialType";
        public const string CreateNewItem = "CreateNewItem";

        #endregion
        #region Property paths
        /// <summary>
        /// Each getter returns a new PropertyPath per read, so no instance is shared between
        /// callers.
        /// </summary>
        public static System.Windows.PropertyPath ClientOfficialManagementGroupBPath => new System.Windows.PropertyPath(ClientOfficialManagementGroupB);
        public static System.Windows.PropertyPath ClientOfficialBoardGroupBPath => new System.Windows.PropertyPath(ClientOfficialBoardGroupB);
        public static System.Windows.PropertyPath ClientOfficialAuditorsGroupBPath => new System.Windows.PropertyPath(ClientOfficialAuditorsGroupB);
        public static System.Windows.PropertyPath ClientOfficialMiscGroupBPath => new System.Windows.PropertyPath(ClientOfficialMiscGroupB);
        public static System.Windows.PropertyPath ClientOfficialOwnershipGroupBPath => new System.Windows.PropertyPath(ClientOfficialOwnershipGroupB);
        public static System.Windows.PropertyPath ClientOfficialFamilyGroupBPath => new System.Windows.PropertyPath(ClientOfficialFamilyGroupB);
        #endregion

    }
}
