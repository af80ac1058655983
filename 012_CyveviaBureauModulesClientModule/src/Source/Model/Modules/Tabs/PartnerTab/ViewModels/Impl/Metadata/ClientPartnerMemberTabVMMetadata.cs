/*
 * Names the members of the client partner member tab view model as constants equal to their
 * identifiers. The three command names and ClientDataFacade each get a Path getter that builds a
 * new PropertyPath per read; the rest are strings only.
 */
using System.Windows;


namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.PartnerTab.ViewModels.Impl.Metadata {
    public static class ClientPartnerMemberTabVMMetadata  {
        public const string Log = "Log";
        public const string configurator = "configurator";
        /// <summary>
        /// clientDataFacade and ClientDataFacade differ only in the case of the first letter; only
        /// the capitalised form has a Path.
        /// </summary>
        public const string clientDataFacade = "clientDataFacade";
        public const string DeleteClientPartnerMemberCommand = "DeleteClientPartnerMemberCommand";
        public static PropertyPath DeleteClientPartnerMemberCommandPath {
            get {
                return new PropertyPath( DeleteClientPartnerMemberCommand );
            }
        }
        public const string EditClientPartnerMemberCommand = "EditClientPartnerMemberCommand";
        public static PropertyPath EditClientPartnerMemberCommandPath {
            get {
                return new PropertyPath( EditClientPartnerMemberCommand );
            }
        }
        public const string AddClientPartnerMemberCommand = "AddClientPartnerMemberCommand";
        public static PropertyPath AddClientPartnerMemberCommandPath {
            get {
                return new PropertyPath( AddClientPartnerMemberCommand );
            }
        }
        public const string ClientDataFacade = "ClientDataFacade";
        public static PropertyPath ClientDataFacadePath {
            get {
                return new PropertyPath( ClientDataFacade );
            }
        }
        /// <summary>
        /// OnSubjectChanged has the same text as the constant of that name in
        /// ClientOperationsTabVMMetadata.
        /// </summary>
        public const string OnSubjectChanged = "OnSubjectChanged";
        public const string Refresh = "Refresh";
        public const string EditClientPartnerMember = "EditClientPartnerMember";
    }
}
