/*
 * Names five members ending in GroupB as string constants whose values repeat their identifiers,
 * and exposes each as a WPF PropertyPath built from that constant. The strings match those of the
 * same names in ISE_OfficialEditorMetadata, but the two classes keep separate copies in a
 * different order.
 */
using System.Windows;
using Cyvevia.Bureau.Controls.Common;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc.Metadata
{
    public static class INO_OfficialEditorMetadata
    {
        #region -- Constants --

        /// <summary>
        /// Unlike the Path properties, these constants are compile-time values, so they can serve
        /// as attribute arguments or switch case labels.
        /// </summary>
        public const string ClientOfficialManagementGroupB = "ClientOfficialManagementGroupB";
        public const string ClientOfficialOwnershipGroupB = "ClientOfficialOwnershipGroupB";
        public const string ClientOfficialBoardGroupB = "ClientOfficialBoardGroupB";
        public const string ClientOfficialAuditorsGroupB = "ClientOfficialAuditorsGroupB";
        public const string ClientOfficialMiscGroupB = "ClientOfficialMiscGroupB";

      #endregion --- Constants ---

        /// <summary>
        /// Not cached: a caller that needs one PropertyPath instance should keep its own reference
        /// rather than compare it with a new read.
        /// </summary>
        public static PropertyPath ClientOfficialManagementGroupBPath { get { return new PropertyPath(ClientOfficialManagementGroupB); } }

        public static PropertyPath ClientOfficialOwnershipGroupBPath { get { return new PropertyPath(ClientOfficialOwnershipGroupB); } }

        public static PropertyPath ClientOfficialBoardGroupBPath { get { return new PropertyPath(ClientOfficialBoardGroupB); } }

        public static PropertyPath ClientOfficialAuditorsGroupBPath { get { return new PropertyPath(ClientOfficialAuditorsGroupB); } }

        public static PropertyPath ClientOfficialMiscGroupBPath { get { return new PropertyPath(ClientOfficialMiscGroupB); } }
    }
}
