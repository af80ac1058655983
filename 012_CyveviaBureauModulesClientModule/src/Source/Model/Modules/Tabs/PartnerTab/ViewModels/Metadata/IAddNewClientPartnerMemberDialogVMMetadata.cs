/*
 * Holds five member names, OkClicked, Init, ParentPartnerIdB, PartnerB and MemberB, as constants
 * equal to their identifiers; each one except Init has a Path getter that builds a new
 * PropertyPath per read.
 */
using System.Windows;


namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.PartnerTab.ViewModels.Metadata {
    public static class IAddNewClientPartnerMemberDialogVMMetadata  {
        /// <summary>
        /// Each value here equals the constant of the same name in
        /// AddNewClientPartnerMemberDialogVMMetadata but is held as a separate copy.
        /// </summary>
        public const string OkClicked = "OkClicked";
        public static PropertyPath OkClickedPath {
            get {
                return new PropertyPath( OkClicked );
            }
        }
        public const string Init = "Init";
        public const string ParentPartnerIdB = "ParentPartnerIdB";
        public static PropertyPath ParentPartnerIdBPath {
            get {
                return new PropertyPath( ParentPartnerIdB );
            }
        }
        public const string PartnerB = "PartnerB";
        public static PropertyPath PartnerBPath {
            get {
                return new PropertyPath( PartnerB );
            }
        }
        public const string MemberB = "MemberB";
        public static PropertyPath MemberBPath {
            get {
                return new PropertyPath( MemberB );
            }
        }
    }
}
