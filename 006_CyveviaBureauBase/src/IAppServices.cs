/*
 * Defines an application-wide service contract exposing the active administrator and logged-in
 * user, the app connection server, license state, time registration settings, settings storage and
 * a large set of calls that open views or dialogs. Most Open methods and the Get...Control methods
 * return object, so callers cast the result to the view or content type they expect. Settings
 * calls take a nullable administrator id and, in most cases, an optional database context. The
 * file also defines CancelableNamedRegistrations, a holder for one string key.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Cyvevia.Bureau.Base;
using Cyvevia.AppLauncher;
using BureauServer = Cyvevia.Bureau.Server;
using Cyvevia.Base.Modules.AppFramework.Model.Services.ApplicationWindowMgr;
using Cyvevia.Base;
using System.Data.SqlClient;
using Cyvevia.Bureau.Base.Commands;
using Cyvevia.Bureau.Data.Contexts;
using AppConnectionServer = Cyvevia.AppLauncher.AppConnectionServer;
using Cyvevia.Bureau.Base.Services;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration;
using Cyvevia.Bureau.Integration.Common.Model.Impl;
using Cyvevia.Bureau.Data.Services.Documents;
using System.ServiceProcess;
using System.Security.Cryptography.X509Certificates;
using Cyvevia.Utils.Mithrandir;
using Cyvevia.Bureau.Data.Enums;
using System.Windows.Threading;
using Cyvevia.Bureau.Integration.Common;
using System.Threading.Tasks;

namespace Cyvevia.Bureau.Base
{
    /// <summary>
    /// Holds a registration name as a constant.
    /// </summary>
    public static class CancelableNamedRegistrations
    {
        /// <summary>
        /// The value differs from the constant's name, so any code that matches registrations by
        /// string must use the value, not the word ChangeClient.
        /// </summary>
        public const string ChangeClient = "ClientCancelableNamedRegistrations";
    }

    public interface IAppServices
    {
        string ActiveAdministratorFullName { get; }
        string ActiveAdministratorSignature { get; }
        /// <summary>
        /// Both ids are nullable, so no active administrator or office is represented as null;
        /// ResetActiveAdministratorOfficeId is the member for resetting the office id.
        /// </summary>
        int? ActiveAdministratorId { get; }
        int? ActiveAdministratorOfficeId { get; }
        string ActiveAdministratorBureauName { get; }
        bool IsLoggedInUserSystemAdmin { get; }
        bool IsProductionDebugModeActive { get; set; }
        int LoggedInUserId { get; }
        string LoggedInUserGuid { get; }
        string LoggedInUserEmailId { get; set; }
        string BureauFileVersionString { get; }
        BureauServer.IBureauBasicFacade BureauBasicFacade { get; }
        AppConnectionServer.IApplicationConnection AppConnection { get; }
        /// <summary>
        /// Returns a bool, and the out string carries the server version text alongside it.
        /// </summary>
        bool IsAppConnectionServerVersionOk(out string appConnectionServerVersionStr);
        void RegisterAppConnectionServer();
        void UnregisterAppConnectionServer();
        void DisconnectFromComServers();
        object OpenBackupDatabase();
        object OpenStartPage();
        object OpenBuraeuInformation();
        object OpenClientList();
        object OpenPersonList();
        object OpenPartnerList();
        object OpenAdministratorList();
        object OpenOperationsAdministration();
        object OpenCustomFieldsAdministration();
        object OpenStatusList();
        object ShowAsMainContent(object newContent);
        /// <summary>
        /// Uses one office when called with no argument.
        /// </summary>
        object OpenEmptyDatabaseDialog(int numberOfOffices = 1);
        /// <summary>
        /// Defaults to null, unlike OpenEmptyDatabaseDialog, whose office count defaults to 1.
        /// </summary>
        object OpenTestDatabaseDialog(int? numberOfoffices = null);
        /// <summary>
        /// With no arguments this overload runs with 1 admin per office and 2 clients per type on
        /// each admin, and a call with two ints also binds here; the six-argument overload below
        /// needs every value, the office name included.
        /// </summary>
        object OpenAddTestDataToDatabaseDialog(int adminsPerOffice = 1, int clientsPerTypeOnEachAdmin = 2);
        object OpenAddTestDataToDatabaseDialog(int numberofAdmins, int numberOfClients, int numberOfFiscalYears, int numberOfOperations, int numberOfDocuments, string officeName);
        /// <summary>
        /// Reports an error message through the out parameter as well as returning the dialog
        /// object.
        /// </summary>
        object OpenImportedXmlDatabaseDialog(out string errorMessage);
        object OpenRestoreDatabaseDialog(string restoreStringParams);
        object OpenAbout();
        object OpenSettings();
        object OpenTimeReporting();
        object OpenBureauSettings();
        void OpenAndShowBureauSettings();
        object OpenToDoList();

        object OpenImportTextFile();

        object OpenMailConflictHandler();

        object OpenDocumentsSaveViewHandler();

        object OpenRespite();
        object OpenDublicateManager();

        object OpenAdminFolderTemplates();

        object OpenActionLog();

        object OpenEndDateTemplatesManager();

        object OpenSearchForDocuments();

        object GetSpeedSearchControl();

        object GetDocumentSearchControl();

        object GetUserEditLinkControl();
        object ShowIKryssDialog(int clientId, int periodTypeId, int fiscalYearId = 0);

        void OpenClientDetailTab(int clientId);

        void OpenPersonDetailTabByPermission(Person person);
        void OpenNewClientFromSubjectId(int id);

        void ShowNewClientCommunicationDialog(int id, string note, CommunicationTypeEnum typeEnum);

        void ShowNewActivityDialog(int id, string note);

        void OpenPersonFromId(int id);

        void OpenPartnerFromId(int id);

        void OpenAdministratorFromId(int id);

        void OpenNewAdministratorFromSubjectId(int id);

        object OpenAuthorizationAdministration();
        object OpenNewVersionView(Modules.UpdateModule.Model.Entities.BureauVersion bureauVersion);
        bool CheckAuthorization(string key);
        void SaveLoggedInUser(Person person);
        object OpenRegionsAdmininstration();
        object RefreshSystem();

        object GetSystemFilterControl();
        Enums.SystemFilterEnum GetCurrentSystemFilter();

        void ShowStatusList(int id);
        void ShowClientList(int id);
        void ShowAdminList(int id);
        void ShowSubjectList(int id);

        void ShowLkfDialog(Person person);

        void ShowSniDialog(Person person);

        void ShowTaxOfficeDialog(object objectWithTaxOffice);

        void ShowMunicipalityDialog(Person person);

        object GetNjAppsPopupControl();

        object GetNewClientCommunicationWidget();

        /// <summary>
        /// The settings calls share one shape: a nullable administrator id, a string key and an
        /// IBureauDbContext that defaults to null; setters and removers report success as a bool.
        /// </summary>
        string GetSetting(int? administratorId, string key, IBureauDbContext context = null);

        bool SetSetting(int? administratorId, string key, string value, IBureauDbContext context = null);

        bool RemoveSetting(int? administratorId, string key, IBureauDbContext context = null);

        /// <summary>
        /// List view settings add a ListViewTypeEnum to the same key-based lookup.
        /// </summary>
        string GetListViewSetting(int? administratorId, string key, ListViewTypeEnum listViewTypeEnum, IBureauDbContext context = null);

        bool SetListViewSetting(int? administratorId, string key, string value, ListViewTypeEnum listViewTypeEnum, IBureauDbContext context = null);

        /// <summary>
        /// Unlike its siblings, this remover has no default for context and takes it before
        /// listViewTypeEnum, so callers must pass context explicitly, null included.
        /// </summary>
        bool RemoveListViewSetting(int? administratorId, string key, IBureauDbContext context,
            ListViewTypeEnum listViewTypeEnum);

        object OpenSru();

        void UpdateLicenseCertificate();
        string GetLicenseManagerInstallPath();
        /// <summary>
        /// Reports five results through out parameters besides the bool return: a server converter
        /// flag, the bureau version number found in the license file and three license checks.
        /// </summary>
        bool OpenLicenseManager(out bool isRunServerConverter, out int bureauVersionInLicenseFile, out bool timeViewLicenseIsOkInLicenseFile, out bool documentTotalIsOkInLicenseFile, out bool profServiceIsOkInLicenseFile);
        void OpenLicenseManagerActivationGuide();
        void OpenLicenseManagerCustomerInfo();
        void ShowActivatedLicenseInfo();
        /// <summary>
        /// Takes the license manager main view model and passes back the same first two values as
        /// OpenLicenseManager through out parameters.
        /// </summary>
        void OpenActivationCompleted(Modules.LicenseManagerModule.ViewModels.ILicenseManagerMainVM licenseManagerMainVM, out bool isRunServerConverter,
            out int bureauVersionInLicenseFile);
        
        bool IsDemoVersion { get; }

        /// <summary>
        /// Needs the bureau version number from the license file, the debug-file permission flag
        /// and the application window manager.
        /// </summary>
        object OpenServerConverterView(int bureauVersionNrinLicenseFile, bool isAllowToChangeinBureauDebugFile, IApplicationWindowMgr appWin);
        object OpenClientAssignmentTaskList();
        bool UseAlternatingRowColorInGrid();
        void ResetActiveAdministratorOfficeId();

        /// <summary>
        /// OpenTimeViewExplicitly returns an object while OpenTimeView returns nothing; both take
        /// an optional argument dictionary keyed by TimeViewArgumentEnum that defaults to null.
        /// </summary>
        object OpenTimeViewExplicitly(Dictionary<Enums.TimeViewArgumentEnum, string> arguments = null);
        void OpenTimeView(Dictionary<Enums.TimeViewArgumentEnum, string> arguments = null);
        bool IsTimeViewClientAlreadyClosed { get; set; }
        string GetC5XmlPath();

        bool IsC5IntegrationBeingUsed { get; }
        bool IsTimeViewBeingUsed { get; }
        bool IsPrepareToSyncWithTimeView { get; set; }
        void RefreshTimeRegistrationCache();

        string PenneoStringPath { get; }

        string SmartSignWebApiClientKey { get; }
        string SmartSignWebApiPassword { get; }
        void UpdateAdminSmartSignCredentials(int adminId);
        void OpenNewClientDetailsTab(int personTypeId, string ssn);

        TimeViewServicesInformation GetTimeViewServiceInfo();

        /// <summary>
        /// Returns both limits through out parameters rather than a return value.
        /// </summary>
        void GetAndSetCriticalAndWarningDayLimit(out int criticalDayLimit, out int warningDayLimit);

        /// <summary>
        /// Comes in a blocking form here and, below, as a Task-returning version for async callers.
        /// </summary>
        int GetNewDocumentsCount();

        Task<int> GetNewDocumentsCountAsync();

        DocumentSavingFilter GetHighestAuthorizedDocumentSavingFilter();

        void InitializeSharedMemory();

        bool IsShowRolesTabInBureauSearch { get; }

        string GetCustomerNumberFromCertificate();

        /// <summary>
        /// Takes the selected client and a setup configurator and returns a nullable fiscal year,
        /// so callers must handle a null result.
        /// </summary>
        int? GetSelectedClientFiscalYear(Person selectedClient, ISetupConfigurator configurator);
    }
}
