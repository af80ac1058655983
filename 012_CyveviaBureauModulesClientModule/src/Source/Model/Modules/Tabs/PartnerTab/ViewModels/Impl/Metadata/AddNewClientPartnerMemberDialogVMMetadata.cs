/*
 * Provides the AddNewClientPartnerMemberDialog view model's member names as string constants whose
 * values match their identifiers, with a Path getter producing a new PropertyPath on each read for
 * the names that are bound. Log, dataFacade, the CanExecute and Execute names, CloseWindow, Init
 * and AfterPartnerIsChanged are string-only. The class has no state, so its members may be used in
 * any order.
 */
using System.Windows;


namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.PartnerTab.ViewModels.Impl.Metadata {
    public static class AddNewClientPartnerMemberDialogVMMetadata  {
        public const string Log = "Log";
        public const string dataFacade = "dataFacade";
        public const string clientId = "clientId";
        public const string configurator = "configurator";
        public const string dialogHeight = "dialogHeight";
        /// <summary>
        /// The four NewMember and NewPartner CanExecute and Execute names have no Path, whereas
        /// NewPartner and NewMember further down do.
        /// </summary>
        public const string NewMemberCanExecute = "NewMemberCanExecute";
        public const string NewMemberExecute = "NewMemberExecute";
        public const string NewPartnerCanExecute = "NewPartnerCanExecute";
        public const string NewPartnerExecute = "NewPartnerExecute";
        /// <summary>
        /// CloseParentDialog is the first name in this class with a Path getter; the names above it
        /// are strings only.
        /// </summary>
        public const string CloseParentDialog = "CloseParentDialog";
        public static PropertyPath CloseParentDialogPath {
            get {
                return new PropertyPath( CloseParentDialog );
            }
        }
        /// <summary>
        /// PartnerB, MemberB and ParentPartnerIdB also appear, with the same text and Path getters,
        /// in IAddNewClientPartnerMemberDialogVMMetadata; nothing ties the two copies together.
        /// </summary>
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
        public const string ParentPartnerIdB = "ParentPartnerIdB";
        public static PropertyPath ParentPartnerIdBPath {
            get {
                return new PropertyPath( ParentPartnerIdB );
            }
        }
        public const string IsEnableMemberSearchControlB = "IsEnableMemberSearchControlB";
        public static PropertyPath IsEnableMemberSearchControlBPath {
            get {
                return new PropertyPath( IsEnableMemberSearchControlB );
            }
        }
        public const string NewPartner = "NewPartner";
        public static PropertyPath NewPartnerPath {
            get {
                return new PropertyPath( NewPartner );
            }
        }
        public const string NewMember = "NewMember";
        public static PropertyPath NewMemberPath {
            get {
                return new PropertyPath( NewMember );
            }
        }
        /// <summary>
        /// client and Client differ only in case; only the capitalised one gets ClientPath.
        /// </summary>
        public const string client = "client";
        public const string Client = "Client";
        public static PropertyPath ClientPath {
            get {
                return new PropertyPath( Client );
            }
        }
        /// <summary>
        /// OkClicked also appears with the same text in IAddNewClientPartnerMemberDialogVMMetadata.
        /// </summary>
        public const string OkClicked = "OkClicked";
        public static PropertyPath OkClickedPath {
            get {
                return new PropertyPath( OkClicked );
            }
        }
        /// <summary>
        /// OkCommand and CancelCommand have Path getters for command bindings, while
        /// OKCommandExecute and OKCommandCanExecute below spell OK in capitals; Ok and OK are
        /// different strings.
        /// </summary>
        public const string OkCommand = "OkCommand";
        public static PropertyPath OkCommandPath {
            get {
                return new PropertyPath( OkCommand );
            }
        }
        public const string CancelCommand = "CancelCommand";
        public static PropertyPath CancelCommandPath {
            get {
                return new PropertyPath( CancelCommand );
            }
        }
        /// <summary>
        /// CanBeClosed, PerformOnClose and ReturnedOnClose repeat the text used in the two material
        /// tab metadata classes.
        /// </summary>
        public const string CanBeClosed = "CanBeClosed";
        public static PropertyPath CanBeClosedPath {
            get {
                return new PropertyPath( CanBeClosed );
            }
        }
        public const string PerformOnClose = "PerformOnClose";
        public static PropertyPath PerformOnClosePath {
            get {
                return new PropertyPath( PerformOnClose );
            }
        }
        public const string ReturnedOnClose = "ReturnedOnClose";
        public static PropertyPath ReturnedOnClosePath {
            get {
                return new PropertyPath( ReturnedOnClose );
            }
        }
        /// <summary>
        /// The names from here to the end exist only as strings; none has a PropertyPath getter.
        /// </summary>
        public const string CloseWindow = "CloseWindow";
        public const string OKCommandCanExecute = "OKCommandCanExecute";
        public const string CancelCommandCanExecute = "CancelCommandCanExecute";
        public const string OKCommandExecute = "OKCommandExecute";
        public const string CancelCommandExecute = "CancelCommandExecute";
        public const string Init = "Init";
        public const string AfterPartnerIsChanged = "AfterPartnerIsChanged";
    }
}
