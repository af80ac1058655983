/*
 * Holds the member names of the support control content view model as string constants, so code
 * can refer to fields, commands, bound values, events and handlers without scattering literals.
 * Names starting in lower case denote private fields, as the note below says. Where a name is used
 * for binding it has a matching getter whose name adds Path, and each such getter wraps its
 * constant in a new PropertyPath on every call. Nothing here checks a constant against the view
 * model, so a renamed member needs its string changed by hand or lookups by that name stop finding
 * it.
 */
namespace Cyvevia.Bureau.Base.Modules.SupportTabModule.ViewModels.Impl.Metadata {
    using System.Windows;

    public static class NjSupportControlContentVMMetadata {
        // @note: prefix a-priori names private fields;

        // references to other ViewModels
        public const string configurator = "configurator";

        // remote services
        public const string readWkProgramsFromRegistryTask = "readWkProgramsFromRegistryTask";

        // other service references
        public const string bureauInformation = "bureauInformation";

        // commands
        public const string CopySessionKeyToClipBoard = "CopySessionKeyToClipBoard";
        /// <summary>
        /// The names in this group lack the Command suffix, and separate constants further down
        /// carry it, so CopyUserKeyToClipBoard and CopyUserKeyToClipBoardCommand are two distinct
        /// strings naming two distinct members.
        /// </summary>
        public const string CopyUserKeyToClipBoard = "CopyUserKeyToClipBoard";

        public const string IsTechnicalSupportVisibleB = "IsTechnicalSupportVisibleB";
        /// <summary>
        /// Builds a new PropertyPath from the constant above on each call, so
        /// IsTechnicalSupportVisibleBPath yields a path over "IsTechnicalSupportVisibleB"; changing
        /// the constant changes the path with it.
        /// </summary>
        public static PropertyPath IsTechnicalSupportVisibleBPath { get { return new PropertyPath(IsTechnicalSupportVisibleB); } }

        public const string ChangeBureauVersionVisibleB = "ChangeBureauVersionVisibleB";
        public static PropertyPath ChangeBureauVersionVisibleBPath { get { return new PropertyPath(ChangeBureauVersionVisibleB); } }

        public const string LicenseManagerVisibilityB = "LicenseManagerVisibilityB";
        public static PropertyPath LicenseManagerVisibilityBPath { get { return new PropertyPath(LicenseManagerVisibilityB); } }

        public const string OpenCustomerInfoCommand = "OpenCustomerInfoCommand";
        public static PropertyPath OpenCustomerInfoCommandPath { get { return new PropertyPath(OpenCustomerInfoCommand); } }

        public const string OpenLicenseInfoCommand = "OpenLicenseInfoCommand";
        public static PropertyPath OpenLicenseInfoCommandPath { get { return new PropertyPath(OpenLicenseInfoCommand); } }

        public const string SendEmailCommand = "SendEmailCommand";
        public static PropertyPath SendEmailCommandPath { get { return new PropertyPath(SendEmailCommand); } }

        public const string OpenUrlCommand = "OpenUrlCommand";
        public static PropertyPath OpenUrlCommandPath { get { return new PropertyPath(OpenUrlCommand); } }

        public const string ShowLogFile = "ShowLogFile";
        public static PropertyPath ShowLogFilePath { get { return new PropertyPath(ShowLogFile); } }

        public const string ToggleButtonSupportCommand = "ToggleButtonSupportCommand";
        public static PropertyPath ToggleButtonSupportCommandPath { get { return new PropertyPath(ToggleButtonSupportCommand); } }

        public const string ChangeBureauVersionCommand = "ChangeBureauVersionCommand";
        public static PropertyPath ChangeBureauVersionCommandPath { get { return new PropertyPath(ChangeBureauVersionCommand); } }

        public const string CopySessionKeyToClipBoardCommand = "CopySessionKeyToClipBoardCommand";
        public static PropertyPath CopySessionKeyToClipBoardCommandPath { get { return new PropertyPath(CopySessionKeyToClipBoardCommand); } }

        public const string CopyUserKeyToClipBoardCommand = "CopyUserKeyToClipBoardCommand";
        public static PropertyPath CopyUserKeyToClipBoardCommandPath { get { return new PropertyPath(CopyUserKeyToClipBoardCommand); } }

        public const string SelectedPackageVersion = "SelectedPackageVersion";
        /// <summary>
        /// Unlike most bound names here, SelectedPackageVersion carries no B suffix, so code
        /// building names by appending B would not reach it.
        /// </summary>
        public static PropertyPath SelectedPackageVersionPath { get { return new PropertyPath(SelectedPackageVersion); } }

        public const string AppVersionInfoListB = "AppVersionInfoListB";
        public static PropertyPath AppVersionInfoListBPath { get { return new PropertyPath(AppVersionInfoListB); } }

        public const string CustomerNumberB = "CustomerNumberB";
        public static PropertyPath CustomerNumberBPath { get { return new PropertyPath(CustomerNumberB); } }

        public const string SessionGuidIdentifierB = "SessionGuidIdentifierB";
        public static PropertyPath SessionGuidIdentifierBPath { get { return new PropertyPath(SessionGuidIdentifierB); } }

        public const string UserGuidIdentifierB = "UserGuidIdentifierB";
        public static PropertyPath UserGuidIdentifierBPath { get { return new PropertyPath(UserGuidIdentifierB); } }

        // remote services etc.
        public const string AppServices = "AppServices";
        public static PropertyPath AppServicesPath { get { return new PropertyPath(AppServices); } }

        public const string UpdateBureauVersion = "UpdateBureauVersion";  // event-name
        public const string Update = "Update";  // delegate;

        /// <summary>
        /// These names and those below have no PropertyPath getter, so they are only available as
        /// plain strings.
        /// </summary>
        public const string AddComServerVersions = "AddComServerVersions";
        public const string GetComServerVersion = "GetComServerVersion";

        /// <summary>
        /// The handler name reads OpenLicenseCustomerInfo while the command above reads
        /// OpenCustomerInfo, so neither can be derived from the other by adding or removing
        /// Execute.
        /// </summary>
        public const string OpenLicenseCustomerInfoCommandExecute = "OpenLicenseCustomerInfoCommandExecute";
        public const string OpenLicenseInfoCommandExecute = "OpenLicenseInfoCommandExecute";

        public const string SendEmailCommandExecute = "SendEmailCommandExecute";
        /// <summary>
        /// Execute and CanExecute names come in pairs for the email, URL and log file commands; the
        /// open-info handlers above have only an Execute name.
        /// </summary>
        public const string SendEmailCommandCanExecute = "SendEmailCommandCanExecute";

        public const string OpenUrlCommandExecute = "OpenUrlCommandExecute";
        public const string OpenUrlCommandCanExecute = "OpenUrlCommandCanExecute";

        public const string ShowLogFileCanExecute = "ShowLogFileCanExecute";
        public const string ShowLogFileExecute = "ShowLogFileExecute";

        public const string CopyStringToClipBoard = "CopyStringToClipBoard";
    }
}
