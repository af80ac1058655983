#pragma warning disable 1591
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels.Impl.Metadata {
    
    public static class BasicInfoPhysicalPersonViewModelMetadata {
        
        public const string ActiveAdministrators = "ActiveAdministrators";
        
        public const string SelectAParentClientCmd = "SelectAParentClientCmd";
        
        public const string setupConfigurator = "setupConfigurator";
        
        /// <summary>
        /// The trailing B is part of the text, so a path built from this constant names a member
        /// spelled with the B.
        /// </summary>
        public const string IsAuthorizedChangeAdministratorOnClientB = "IsAuthorizedChangeAdministratorOnClientB";
        
        public const string LoggedInAdminOfficeIdB = "LoggedInAdminOfficeIdB";
        
        /// <summary>
        /// These constants keep their spelling exactly as given; since each value equals its
        /// identifier, renaming the constant without changing its text, or the reverse, leaves the
        /// two out of step.
        /// </summary>
        public const string OrginalSelectedResponsibleAdminIdB = "OrginalSelectedResponsibleAdminIdB";
        
        public const string OrginalClientParentIdB = "OrginalClientParentIdB";
        
        public const string IsNewClientB = "IsNewClientB";
        
        public const string ClientUpdated = "ClientUpdated";
        
        /// <summary>
        /// _client, _personTypeFk and _originalFiscalYearTypeFk keep the leading underscore in
        /// their text and get no Path property.
        /// </summary>
        public const string _client = "_client";
        
        public const string _personTypeFk = "_personTypeFk";
        
        public const string _originalFiscalYearTypeFk = "_originalFiscalYearTypeFk";
        
        public const string ShowClientNrInformationCommand = "ShowClientNrInformationCommand";
        
        public const string OfficeVisibleB = "OfficeVisibleB";
        
        /// <summary>
        /// PersonTypeFk differs from _personTypeFk above by case and underscore, and only this one
        /// has a path.
        /// </summary>
        public const string PersonTypeFk = "PersonTypeFk";
        
        public const string Client = "Client";
        
        public const string CanShowClientNrInformation = "CanShowClientNrInformation";
        
        /// <summary>
        /// ShowClientNrInformation is a separate string from ShowClientNrInformationCommand; only
        /// the latter has a path below.
        /// </summary>
        public const string ShowClientNrInformation = "ShowClientNrInformation";
        
        public const string CheckPersonType = "CheckPersonType";
        
        public static System.Windows.PropertyPath ActiveAdministratorsPath {
            get {
                return new System.Windows.PropertyPath(ActiveAdministrators);
            }
        }
        
        public static System.Windows.PropertyPath SelectAParentClientCmdPath {
            get {
                return new System.Windows.PropertyPath(SelectAParentClientCmd);
            }
        }
        
        public static System.Windows.PropertyPath IsAuthorizedChangeAdministratorOnClientBPath {
            get {
                return new System.Windows.PropertyPath(IsAuthorizedChangeAdministratorOnClientB);
            }
        }
        
        public static System.Windows.PropertyPath LoggedInAdminOfficeIdBPath {
            get {
                return new System.Windows.PropertyPath(LoggedInAdminOfficeIdB);
            }
        }
        
        public static System.Windows.PropertyPath OrginalSelectedResponsibleAdminIdBPath {
            get {
                return new System.Windows.PropertyPath(OrginalSelectedResponsibleAdminIdB);
            }
        }
        
        public static System.Windows.PropertyPath OrginalClientParentIdBPath {
            get {
                return new System.Windows.PropertyPath(OrginalClientParentIdB);
            }
        }
        
        public static System.Windows.PropertyPath IsNewClientBPath {
            get {
                return new System.Windows.PropertyPath(IsNewClientB);
            }
        }
        
        public static System.Windows.PropertyPath ShowClientNrInformationCommandPath {
            get {
                return new System.Windows.PropertyPath(ShowClientNrInformationCommand);
            }
        }
        
        public static System.Windows.PropertyPath OfficeVisibleBPath {
            get {
                return new System.Windows.PropertyPath(OfficeVisibleB);
            }
        }
        
        public static System.Windows.PropertyPath PersonTypeFkPath {
            get {
                return new System.Windows.PropertyPath(PersonTypeFk);
            }
        }
        
        /// <summary>
        /// Like the other getters, returns a fresh PropertyPath each time; nothing is stored
        /// between reads.
        /// </summary>
        public static System.Windows.PropertyPath ClientPath {
            get {
                return new System.Windows.PropertyPath(Client);
            }
        }
    }
}
#pragma warning restore 1591
