/*
 * Lists member names of the client agreement tab view model as string constants and wraps some of
 * them in PropertyPath objects for WPF binding. Each Path getter constructs a new PropertyPath
 * from its constant on every read and keeps no state. Because the values are const, any assembly
 * that refers to them holds a copy of the literal and must be rebuilt if a value here changes.
 */
#region Using Directives

using System.Windows;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.ViewModels.Impl.Metadata {
    public static class ClientAgreementTabVMMetadata {

        public const string appServices = @"appServices";

        public const string configurator = @"configurator";

        /// <summary>
        /// isShowExpired and IsShowExpired differ only in case, as do
        /// isAuthorizedToAdministrateDocuments and IsAuthorizedToAdministrateDocuments. Of these,
        /// only IsShowExpired gets a PropertyPath.
        /// </summary>
        public const string isShowExpired = @"isShowExpired";

        public const string isAuthorizedToAdministrateDocuments = @"isAuthorizedToAdministrateDocuments";

        public const string selectedClientAgreementItem = @"selectedClientAgreementItem";

        public const string adminFacade = @"adminFacade";

        public const string documentFacade = @"documentFacade";

        /// <summary>
        /// The value keeps the underscore. ClientFacade below is the only one of the pair with a
        /// Path getter.
        /// </summary>
        public const string _clientFacade = @"_clientFacade";

        public const string ClientFacade = @"ClientFacade";

        public const string LoadClientFacade = @"LoadClientFacade";

        public const string OnSubjectChanged = @"OnSubjectChanged";

        public const string CreateNewAgreementCommand = @"CreateNewAgreementCommand";

        public const string DeleteClientAgreementCommand = @"DeleteClientAgreementCommand";

        public const string EditClientAgreementCommand = @"EditClientAgreementCommand";

        public const string SelectedClientAgreementItem = @"SelectedClientAgreementItem";

        public const string ClientAgreementsListB = @"ClientAgreementsListB";

        /// <summary>
        /// Its value matches
        /// IClientAgreementTabVMMetadata.IsAuthorizedUseOfAgreementAdministrationB, so paths from
        /// either class are equal. IsAuthorizedToAgreementAdministration and
        /// IsAuthorizedToAdministrateDocuments are different strings and have no Path getter.
        /// </summary>
        public const string IsAuthorizedUseOfAgreementAdministrationB = @"IsAuthorizedUseOfAgreementAdministrationB";

        public const string IsShowExpired = @"IsShowExpired";

        public const string IsAuthorizedToAgreementAdministration = @"IsAuthorizedToAgreementAdministration";

        public const string IsAuthorizedToAdministrateDocuments = @"IsAuthorizedToAdministrateDocuments";

        /// <summary>
        /// CommandsInit, Refresh and the Execute names are strings only, with no PropertyPath
        /// getter.
        /// </summary>
        public const string CommandsInit = @"CommandsInit";

        public const string Refresh = @"Refresh";

        public const string CreateNewAgreementCommandExecute = @"CreateNewAgreementCommandExecute";

        public const string DeleteClientAgreementCommandExecute = @"DeleteClientAgreementCommandExecute";

        public const string EditClientAgreementCommandExecute = @"EditClientAgreementCommandExecute";

        /// <summary>
        /// PropertyPath's string constructor reads each value as a one-step path to a property of
        /// that name on the binding source. If none exists, WPF logs a binding error instead of
        /// throwing.
        /// </summary>
        public static System.Windows.PropertyPath ClientFacadePath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementTabVMMetadata.ClientFacade);
            }
        }

        public static System.Windows.PropertyPath CreateNewAgreementCommandPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementTabVMMetadata.CreateNewAgreementCommand);
            }
        }

        public static System.Windows.PropertyPath DeleteClientAgreementCommandPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementTabVMMetadata.DeleteClientAgreementCommand);
            }
        }

        public static System.Windows.PropertyPath EditClientAgreementCommandPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementTabVMMetadata.EditClientAgreementCommand);
            }
        }

        public static System.Windows.PropertyPath SelectedClientAgreementItemPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementTabVMMetadata.SelectedClientAgreementItem);
            }
        }

        public static System.Windows.PropertyPath ClientAgreementsListBPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementTabVMMetadata.ClientAgreementsListB);
            }
        }

        public static System.Windows.PropertyPath IsAuthorizedUseOfAgreementAdministrationBPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementTabVMMetadata.IsAuthorizedUseOfAgreementAdministrationB);
            }
        }

        public static System.Windows.PropertyPath IsShowExpiredPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementTabVMMetadata.IsShowExpired);
            }
        }
    }
}
