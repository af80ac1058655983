/*
 * Holds five group names as constants equal to their identifiers and returns each as a new WPF
 * PropertyPath on every read, so these five names can be used as text or as binding paths from one
 * place.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc.Metadata
{
    public static class IDK_OfficialEditorMetadata
    {
        /// <summary>
        /// Every value starts with ClientOfficial and ends in GroupB; a path built from one names
        /// exactly that property and no other.
        /// </summary>
        public const string ClientOfficialManagementGroupB = "ClientOfficialManagementGroupB";
        public const string ClientOfficialOwnershipGroupB = "ClientOfficialOwnershipGroupB";
        public const string ClientOfficialBoardGroupB = "ClientOfficialBoardGroupB";
        public const string ClientOfficialAuditorsGroupB = "ClientOfficialAuditorsGroupB";
        public const string ClientOfficialMiscGroupB = "ClientOfficialMiscGroupB";


        public static PropertyPath ClientOfficialManagementGroupBPath
        {
            get { return new PropertyPath(ClientOfficialManagementGroupB); }
        }
        
        public static PropertyPath ClientOfficialOwnershipGroupBPath
        {
            get { return new PropertyPath(ClientOfficialOwnershipGroupB); }
        }
        
        public static PropertyPath ClientOfficialBoardGroupBPath
        {
            get { return new PropertyPath(ClientOfficialBoardGroupB); }
        }
        
        public static PropertyPath ClientOfficialAuditorsGroupBPath
        {
            get { return new PropertyPath(ClientOfficialAuditorsGroupB); }
        }
        
        /// <summary>
        /// This is the last getter; its Path text is ClientOfficialMiscGroupB, freshly built on
        /// each read.
        /// </summary>
        public static PropertyPath ClientOfficialMiscGroupBPath
        {
            get { return new PropertyPath(ClientOfficialMiscGroupB); }
        }
    
	}
}
