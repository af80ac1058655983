/*
 * Holds six names ending in GroupB as string constants equal to their identifiers, each with a
 * getter that returns a new WPF PropertyPath built from it. Five of the six strings match
 * INO_OfficialEditorMetadata exactly; ClientOfficialFamilyGroupB is present only here.
 */
using System.Windows;
using Cyvevia.Bureau.Controls.Common;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc.Metadata
{
    public static class ISE_OfficialEditorMetadata
    {
        #region -- Constants --

        /// <summary>
        /// The order of declaration differs from the INO class but has no effect, since members are
        /// looked up by name.
        /// </summary>
        public const string ClientOfficialManagementGroupB = "ClientOfficialManagementGroupB";
        public const string ClientOfficialBoardGroupB = "ClientOfficialBoardGroupB";
        public const string ClientOfficialAuditorsGroupB = "ClientOfficialAuditorsGroupB";
        public const string ClientOfficialMiscGroupB = "ClientOfficialMiscGroupB";
        public const string ClientOfficialOwnershipGroupB = "ClientOfficialOwnershipGroupB";
        public const string ClientOfficialFamilyGroupB = "ClientOfficialFamilyGroupB";

      #endregion --- Constants ---

        public static PropertyPath ClientOfficialManagementGroupBPath { get { return new PropertyPath(ClientOfficialManagementGroupB); } }

        public static PropertyPath ClientOfficialBoardGroupBPath { get { return new PropertyPath(ClientOfficialBoardGroupB); } }

        public static PropertyPath ClientOfficialAuditorsGroupBPath { get { return new PropertyPath(ClientOfficialAuditorsGroupB); } }

        public static PropertyPath ClientOfficialMiscGroupBPath { get { return new PropertyPath(ClientOfficialMiscGroupB); } }

        public static PropertyPath ClientOfficialOwnershipGroupBPath { get { return new PropertyPath(ClientOfficialOwnershipGroupB); } }

        /// <summary>
        /// The only member without a counterpart in INO_OfficialEditorMetadata; its path names one
        /// property directly.
        /// </summary>
        public static PropertyPath ClientOfficialFamilyGroupBPath { get { return new PropertyPath(ClientOfficialFamilyGroupB); } }
    }
}
