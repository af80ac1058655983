namespace Cyvevia.Bureau.Base.Metadata {

    /// <summary>
    /// Metadata and PropertyPaths for the IAppServices interface
    /// </summary>
    public static class IAppServicesMetadata {

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.ActiveAdministratorFullName"/>
        /// <para>Property path:</para>
        /// <code>
        /// binding path="ActiveAdministratorFullName"
        /// </code>
        /// <para>Xaml declaration example:</para>
        /// <code> 
        /// xmlns:this="clr-namespace:Cyvevia.Bureau.Base.Metadata"
        /// xmlns:prop="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
        /// path="{x:Static this:IAppServicesMetadata.ActiveAdministratorFullNamePath}"
        /// </code>
        /// </summary>
        public const string ActiveAdministratorFullName = "ActiveAdministratorFullName";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.ActiveAdministratorSignature"/>
        /// <para>Property path:</para>
        /// <code>
        /// binding path="ActiveAdministratorSignature"
        /// </code>
        /// <para>Xaml declaration example:</para>
        /// <code> 
        /// xmlns:this="clr-namespace:Cyvevia.Bureau.Base.Metadata"
        /// xmlns:prop="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
        /// path="{x:Static this:IAppServicesMetadata.ActiveAdministratorSignaturePath}"
        /// </code>
        /// </summary>
        public const string ActiveAdministratorSignature = "ActiveAdministratorSignature";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.ActiveAdministratorId"/>
        /// <para>Property path:</para>
        /// <code>
        /// binding path="ActiveAdministratorId"
        /// </code>
        /// <para>Xaml declaration example:</para>
        /// <code> 
        /// xmlns:this="clr-namespace:Cyvevia.Bureau.Base.Metadata"
        /// xmlns:prop="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
        /// path="{x:Static this:IAppServicesMetadata.ActiveAdministratorIdPath}"
        /// </code>
        /// </summary>
        public const string ActiveAdministratorId = "ActiveAdministratorId";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.ActiveAdministratorOfficeId"/>
        /// <para>Property path:</para>
        /// <code>
        /// binding path="ActiveAdministratorOfficeId"
        /// </code>
        /// <para>Xaml declaration example:</para>
        /// <code> 
        /// xmlns:this="clr-namespace:Cyvevia.Bureau.Base.Metadata"
        /// xmlns:prop="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
        /// path="{x:Static this:IAppServicesMetadata.ActiveAdministratorOfficeIdPath}"
        /// </code>
        /// </summary>
        public const string ActiveAdministratorOfficeId = "ActiveAdministratorOfficeId";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.ActiveAdministratorBureauName"/>
        /// <para>Property path:</para>
        /// <code>
        /// binding path="ActiveAdministratorBureauName"
        /// </code>
        /// <para>Xaml declaration example:</para>
        /// <code> 
        /// xmlns:this="clr-namespace:Cyvevia.Bureau.Base.Metadata"
        /// xmlns:prop="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
        /// path="{x:Static this:IAppServicesMetadata.ActiveAdministratorBureauNamePath}"
        /// </code>
        /// </summary>
        public const string ActiveAdministratorBureauName = "ActiveAdministratorBureauName";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.IsLoggedInUserSystemAdmin"/>
        /// <para>Property path:</para>
        /// <code>
        /// binding path="IsLoggedInUserSystemAdmin"
        /// </code>
        /// <para>Xaml declaration example:</para>
        /// <code> 
        /// xmlns:this="clr-namespace:Cyvevia.Bureau.Base.Metadata"
        /// xmlns:prop="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
        /// path="{x:Static this:IAppServicesMetadata.IsLoggedInUserSystemAdminPath}"
        /// </code>
        /// </summary>
        public const string IsLoggedInUserSystemAdmin = "IsLoggedInUserSystemAdmin";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.IsProductionDebugModeActive"/>
        /// <para>Property path:</para>
        /// <code>
        /// binding path="IsProductionDebugModeActive"
        /// </code>
        /// <para>Xaml declaration example:</para>
        /// <code> 
        /// xmlns:this="clr-namespace:Cyvevia.Bureau.Base.Metadata"
        /// xmlns:prop="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
        /// path="{x:Static this:IAppServicesMetadata.IsProductionDebugModeActivePath}"
        /// </code>
        /// </summary>
        public const string IsProductionDebugModeActive = "IsProductionDebugModeActive";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.LoggedInUserId"/>
        /// <para>Property path:</para>
        /// <code>
        /// binding path="LoggedInUserId"
        /// </code>
        /// <para>Xaml declaration example:</para>
        /// <code> 
        /// xmlns:this="clr-namespace:Cyvevia.Bureau.Base.Metadata"
        /// xmlns:prop="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
        /// path="{x:Static this:IAppServicesMetadata.LoggedInUserIdPath}"
        /// </code>
        /// </summary>
        public const string LoggedInUserId = "LoggedInUserId";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.LoggedInUserEmailId"/>
        /// <para>Property path:</para>
        /// <code>
        /// binding path="LoggedInUserEmailId"
        /// </code>
        /// <para>Xaml declaration example:</para>
        /// <code> 
        /// xmlns:this="clr-namespace:Cyvevia.Bureau.Base.Metadata"
        /// xmlns:prop="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
        /// path="{x:Static this:IAppServicesMetadata.LoggedInUserEmailIdPath}"
        /// </code>
        /// </summary>
        public const string LoggedInUserEmailId = "LoggedInUserEmailId";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.BureauFileVersionString"/>
        /// <para>Property path:</para>
        /// <code>
        /// binding path="BureauFileVersionString"
        /// </code>
        /// <para>Xaml declaration example:</para>
        /// <code> 
        /// xmlns:this="clr-namespace:Cyvevia.Bureau.Base.Metadata"
        /// xmlns:prop="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
        /// path="{x:Static this:IAppServicesMetadata.BureauFileVersionStringPath}"
        /// </code>
        /// </summary>
        public const string BureauFileVersionString = "BureauFileVersionString";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.BureauBasicFacade"/>
        /// <para>Property path:</para>
        /// <code>
        /// binding path="BureauBasicFacade"
        /// </code>
        /// <para>Xaml declaration example:</para>
        /// <code> 
        /// xmlns:this="clr-namespace:Cyvevia.Bureau.Base.Metadata"
        /// xmlns:prop="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
        /// path="{x:Static this:IAppServicesMetadata.BureauBasicFacadePath}"
        /// </code>
        /// </summary>
        public const string BureauBasicFacade = "BureauBasicFacade";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.AppConnection"/>
        /// <para>Property path:</para>
        /// <code>
        /// binding path="AppConnection"
        /// </code>
        /// <para>Xaml declaration example:</para>
        /// <code> 
        /// xmlns:this="clr-namespace:Cyvevia.Bureau.Base.Metadata"
        /// xmlns:prop="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
        /// path="{x:Static this:IAppServicesMetadata.AppConnectionPath}"
        /// </code>
        /// </summary>
        public const string AppConnection = "AppConnection";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.IsAppConnectionServerVersionOk"/>
        /// </summary>
        public const string IsAppConnectionServerVersionOk = "IsAppConnectionServerVersionOk";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.RegisterAppConnectionServer(System.String, System.String, System.UInt16, System.Boolean)"/>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.RegisterAppConnectionServer(System.String, System.String, System.String, System.UInt16, System.Boolean)"/>
        /// </summary>
        public const string RegisterAppConnectionServer = "RegisterAppConnectionServer";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.UnregisterAppConnectionServer"/>
        /// </summary>
        public const string UnregisterAppConnectionServer = "UnregisterAppConnectionServer";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.DisconnectFromComServers"/>
        /// </summary>
        public const string DisconnectFromComServers = "DisconnectFromComServers";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenStartPage"/>
        /// </summary>
        public const string OpenStartPage = "OpenStartPage";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenBuraeuInformation"/>
        /// </summary>
        public const string OpenBuraeuInformation = "OpenBuraeuInformation";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenClientList"/>
        /// </summary>
        public const string OpenClientList = "OpenClientList";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenPersonList"/>
        /// </summary>
        public const string OpenPersonList = "OpenPersonList";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenPartnerList"/>
        /// </summary>
        public const string OpenPartnerList = "OpenPartnerList";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenAdministratorList"/>
        /// </summary>
        public const string OpenAdministratorList = "OpenAdministratorList";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenOperationsAdministration()"/>
        /// </summary>
        public const string OpenOperationsAdministration = "OpenOperationsAdministration";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenCustomFieldsAdministration()"/>
        /// </summary>
        public const string OpenCustomFieldsAdministration = "OpenCustomFieldsAdministration";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenStatusList"/>
        /// </summary>
        public const string OpenStatusList = "OpenStatusList";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.ShowAsMainContent(Cyvevia.Bureau.Base.InoutItem.MainContentItem)"/>
        /// </summary>
        public const string ShowAsMainContent = "ShowAsMainContent";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenEmptyDatabaseDialog"/>
        /// </summary>
        public const string OpenEmptyDatabaseDialog = "OpenEmptyDatabaseDialog";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenTestDatabaseDialog"/>
        /// </summary>
        public const string OpenTestDatabaseDialog = "OpenTestDatabaseDialog";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenAddTestDataToDatabaseDialog"/>
        /// </summary>
        public const string OpenAddTestDataToDatabaseDialog = "OpenAddTestDataToDatabaseDialog";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenImportedXmlDatabaseDialog()"/>
        /// </summary>
        public const string OpenImportedXmlDatabaseDialog = "OpenImportedXmlDatabaseDialog";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenRestoreDatabaseDialog"/>
        /// </summary>
        public const string OpenRestoreDatabaseDialog = "OpenRestoreDatabaseDialog";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenAbout"/>
        /// </summary>
        public const string OpenAbout = "OpenAbout";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenSettings"/>
        /// </summary>
        public const string OpenSettings = "OpenSettings";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenTimeReporting"/>
        /// </summary>
        public const string OpenTimeReporting = "OpenTimeReporting";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenBureauSettings"/>
        /// </summary>
        public const string OpenBureauSettings = "OpenBureauSettings";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenAndShowBureauSettings"/>
        /// </summary>
        public const string OpenAndShowBureauSettings = "OpenAndShowBureauSettings";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenToDoList"/>
        /// </summary>
        public const string OpenToDoList = "OpenToDoList";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenImportTextFile"/>
        /// </summary>
        public const string OpenImportTextFile = "OpenImportTextFile";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenMailConflictHandler"/>
        /// </summary>
        public const string OpenMailConflictHandler = "OpenMailConflictHandler";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenDocumentsSaveViewHandler"/>
        /// </summary>
        public const string OpenDocumentsSaveViewHandler = "OpenDocumentsSaveViewHandler";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenRespite"/>
        /// </summary>
        public const string OpenRespite = "OpenRespite";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.BackupBureauDataBase"/>
        /// </summary>
        public const string BackupBureauDataBase = "BackupBureauDataBase";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenDublicateManager"/>
        /// </summary>
        public const string OpenDublicateManager = "OpenDublicateManager";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenAdminFolderTemplates"/>
        /// </summary>
        public const string OpenAdminFolderTemplates = "OpenAdminFolderTemplates";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.TimeBookModuleService"/>
        /// </summary>
        public const string TimeBookModuleService = "TimeBookModuleService";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenActionLog"/>
        /// </summary>
        public const string OpenActionLog = "OpenActionLog";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenSearchForDocuments"/>
        /// </summary>
        public const string OpenSearchForDocuments = "OpenSearchForDocuments";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.GetSpeedSearchControl"/>
        /// </summary>
        public const string GetSpeedSearchControl = "GetSpeedSearchControl";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.ShowIKryssDialog()"/>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.ShowIKryssDialog(System.Guid)"/>
        /// </summary>
        public const string ShowIKryssDialog = "ShowIKryssDialog";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenClientDetailTab"/>
        /// </summary>
        public const string OpenClientDetailTab = "OpenClientDetailTab";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenPersonDetailTabByPermission"/>
        /// </summary>
        public const string OpenPersonDetailTabByPermission = "OpenPersonDetailTabByPermission";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenNewClientFromSubjectId"/>
        /// </summary>
        public const string OpenNewClientFromSubjectId = "OpenNewClientFromSubjectId";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.ShowNewClientCommunicationDialog"/>
        /// </summary>
        public const string ShowNewClientCommunicationDialog = "ShowNewClientCommunicationDialog";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenPersonFromId"/>
        /// </summary>
        public const string OpenPersonFromId = "OpenPersonFromId";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenPartnerFromId"/>
        /// </summary>
        public const string OpenPartnerFromId = "OpenPartnerFromId";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenAdministratorFromId"/>
        /// </summary>
        public const string OpenAdministratorFromId = "OpenAdministratorFromId";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenNewAdministratorFromSubjectId"/>
        /// </summary>
        public const string OpenNewAdministratorFromSubjectId = "OpenNewAdministratorFromSubjectId";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenAuthorizationAdministration"/>
        /// </summary>
        public const string OpenAuthorizationAdministration = "OpenAuthorizationAdministration";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenNewVersionView(System.String)"/>
        /// </summary>
        public const string OpenNewVersionView = "OpenNewVersionView";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.CheckAuthorization(Cyvevia.Bureau.Base.Services.IAppServices.AuthorizationInformation)"/>
        /// </summary>
        public const string CheckAuthorization = "CheckAuthorization";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.SaveLoggedInUser"/>
        /// </summary>
        public const string SaveLoggedInUser = "SaveLoggedInUser";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenRegionsAdmininstration"/>
        /// </summary>
        public const string OpenRegionsAdmininstration = "OpenRegionsAdmininstration";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.RefreshSystem(Cyvevia.Bureau.Base.Templates.SystemTemplate.SystemCallerInformation)"/>
        /// </summary>
        public const string RefreshSystem = "RefreshSystem";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.GetSystemFilterControl(Cyvevia.Bureau.Base.Templates.SystemTemplate.ISystemTemplate,System.String)"/>
        /// </summary>
        public const string GetSystemFilterControl = "GetSystemFilterControl";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.GetCurrentSystemFilter(Cyvevia.Bureau.Base.Templates.SystemTemplate.ISystemTemplate,System.String)"/>
        /// </summary>
        public const string GetCurrentSystemFilter = "GetCurrentSystemFilter";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.ShowStatusList(Cyvevia.Bureau.Base.InoutItem.StatusTypeDirection,System.Func{Cyvevia.Bureau.Base.Services.IAppServices.StatusSelectDialogInout,Cyvevia.Bureau.Base.InoutItem.WorkPackageTemplateTypeDirection})"/>
        /// </summary>
        public const string ShowStatusList = "ShowStatusList";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.ShowClientList(Cyvevia.Bureau.Base.Services.IAppServices.ClientListInout)"/>
        /// </summary>
        public const string ShowClientList = "ShowClientList";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.ShowAdminList(Cyvevia.Bureau.Base.Services.IAppServices.AdministratorListInout)"/>
        /// </summary>
        public const string ShowAdminList = "ShowAdminList";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.ShowSubjectList(Cyvevia.Bureau.Base.Services.IAppServices.SubjectListInout)"/>
        /// </summary>
        public const string ShowSubjectList = "ShowSubjectList";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.ShowLkfDialog(Cyvevia.Bureau.Base.Services.IAppServices.ShowLkfDialogInout)"/>
        /// </summary>
        public const string ShowLkfDialog = "ShowLkfDialog";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.ShowSniDialog(Cyvevia.Bureau.Base.Services.IAppServices.ShowSniDialogInout)"/>
        /// </summary>
        public const string ShowSniDialog = "ShowSniDialog";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.ShowTaxOfficeDialog(Cyvevia.Bureau.Base.Services.IAppServices.ShowTaxOfficeDialogInout)"/>
        /// </summary>
        public const string ShowTaxOfficeDialog = "ShowTaxOfficeDialog";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.ShowMunicipalityDialog(Cyvevia.Bureau.Base.Services.IAppServices.ShowMunicipalityDialogInout)"/>
        /// </summary>
        public const string ShowMunicipalityDialog = "ShowMunicipalityDialog";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.GetNjAppsPopupControl(System.Nullable{System.Boolean},Cyvevia.Bureau.Base.InoutItem.MainContentItem,Cyvevia.Bureau.Base.InoutItem.MainContentItem)"/>
        /// </summary>
        public const string GetNjAppsPopupControl = "GetNjAppsPopupControl";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.GetNewClientCommunicationWidget"/>
        /// </summary>
        public const string GetNewClientCommunicationWidget = "GetNewClientCommunicationWidget";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.GetSetting(System.String)"/>
        /// </summary>
        public const string GetSetting = "GetSetting";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.SetSetting(System.String,System.String)"/>
        /// </summary>
        public const string SetSetting = "SetSetting";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.RemoveSetting(System.String)"/>
        /// </summary>
        public const string RemoveSetting = "RemoveSetting";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.GetListViewSetting(Cyvevia.Bureau.Base.Interface.IListView, System.String)"/>
        /// </summary>
        public const string GetListViewSetting = "GetListViewSetting";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.SetListViewSetting(Cyvevia.Bureau.Base.Interface.IListView, System.String, System.String)"/>
        /// </summary>
        public const string SetListViewSetting = "SetListViewSetting";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.RemoveListViewSetting(Cyvevia.Bureau.Base.Interface.IListView, System.String)"/>
        /// </summary>
        public const string RemoveListViewSetting = "RemoveListViewSetting";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenSru(Cyvevia.Bureau.Base.Communication.Sru.SruType[])"/>
        /// </summary>
        public const string OpenSru = "OpenSru";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.UpdateLicenseCertificate(System.String)"/>
        /// </summary>
        public const string UpdateLicenseCertificate = "UpdateLicenseCertificate";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenLicenseManager"/>
        /// </summary>
        public const string OpenLicenseManager = "OpenLicenseManager";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenLicenseManagerActivationGuide"/>
        /// </summary>
        public const string OpenLicenseManagerActivationGuide = "OpenLicenseManagerActivationGuide";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenLicenseManagerCustomerInfo"/>
        /// </summary>
        public const string OpenLicenseManagerCustomerInfo = "OpenLicenseManagerCustomerInfo";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.ShowActivatedLicenseInfo"/>
        /// </summary>
        public const string ShowActivatedLicenseInfo = "ShowActivatedLicenseInfo";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenActivationCompleted(System.Boolean)"/>
        /// </summary>
        public const string OpenActivationCompleted = "OpenActivationCompleted";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.IsDemoVersion"/>
        /// <para>Property path:</para>
        /// <code>
        /// binding path="IsDemoVersion"
        /// </code>
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// xmlns:this="clr-namespace:Cyvevia.Bureau.Base.Metadata"
        /// xmlns:prop="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
        /// path="{x:Static this:IAppServicesMetadata.IsDemoVersionPath}"
        /// </code>
        /// </summary>
        public const string IsDemoVersion = "IsDemoVersion";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenServerConverterView"/>
        /// </summary>
        public const string OpenServerConverterView = "OpenServerConverterView";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenClientAssignmentTaskList()"/>
        /// </summary>
        public const string OpenClientAssignmentTaskList = "OpenClientAssignmentTaskList";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.UseAlternatingRowColorInGrid"/>
        /// </summary>
        public const string UseAlternatingRowColorInGrid = "UseAlternatingRowColorInGrid";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.ResetActiveAdministratorOfficeId"/>
        /// </summary>
        public const string ResetActiveAdministratorOfficeId = "ResetActiveAdministratorOfficeId";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenTimeViewExplicitly"/>
        /// </summary>
        public const string OpenTimeViewExplicitly = "OpenTimeViewExplicitly";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenTimeView"/>
        /// </summary>
        public const string OpenTimeView = "OpenTimeView";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.IsTimeViewClientAlreadyClosed"/>
        /// <para>Property path:</para>
        /// <code>
        /// binding path="IsTimeViewClientAlreadyClosed"
        /// </code>
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// xmlns:this="clr-namespace:Cyvevia.Bureau.Base.Metadata"
        /// xmlns:prop="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
        /// path="{x:Static this:IAppServicesMetadata.IsTimeViewClientAlreadyClosedPath}"
        /// </code>
        /// </summary>
        public const string IsTimeViewClientAlreadyClosed = "IsTimeViewClientAlreadyClosed";

        /// <summary>
        /// Member name used in name-based lookups. The string must equal the member name exactly,
        /// because a mismatch fails silently at runtime. No PropertyPath getter is defined for this
        /// member.
        /// </summary>
        public const string GetC5XmlPath = "GetC5XmlPath";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.IsC5IntegrationBeingUsed"/>
        /// <para>Property path:</para>
        /// <code>
        /// binding path="IsC5IntegrationBeingUsed"
        /// </code>
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// xmlns:this="clr-namespace:Cyvevia.Bureau.Base.Metadata"
        /// xmlns:prop="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
        /// path="{x:Static this:IAppServicesMetadata.IsC5IntegrationBeingUsedPath}"
        /// </code>
        /// </summary>
        public const string IsC5IntegrationBeingUsed = "IsC5IntegrationBeingUsed";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.IsTimeViewBeingUsed"/>
        /// <para>Property path:</para>
        /// <code>
        /// binding path="IsTimeViewBeingUsed"
        /// </code>
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// xmlns:this="clr-namespace:Cyvevia.Bureau.Base.Metadata"
        /// xmlns:prop="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
        /// path="{x:Static this:IAppServicesMetadata.IsTimeViewBeingUsedPath}"
        /// </code>
        /// </summary>
        public const string IsTimeViewBeingUsed = "IsTimeViewBeingUsed";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.IsTimeBookBeingUsed"/>
        /// <para>Property path:</para>
        /// <code>
        /// binding path="IsTimeBookBeingUsed"
        /// </code>
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// xmlns:this="clr-namespace:Cyvevia.Bureau.Base.Metadata"
        /// xmlns:prop="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
        /// path="{x:Static this:IAppServicesMetadata.IsTimeBookBeingUsedPath}"
        /// </code>
        /// </summary>
        public const string IsTimeBookBeingUsed = "IsTimeBookBeingUsed";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.IsShowIsTimeTrackedFlag"/>
        /// <para>Property path:</para>
        /// <code>
        /// binding path="IsShowIsTimeTrackedFlag"
        /// </code>
        /// </summary>
        public const string IsShowIsTimeTrackedFlag = "IsShowIsTimeTrackedFlag";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.IsPrepareToSyncWithTimeView"/>
        /// <para>Property path:</para>
        /// <code>
        /// binding path="IsPrepareToSyncWithTimeView"
        /// </code>
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// xmlns:this="clr-namespace:Cyvevia.Bureau.Base.Metadata"
        /// xmlns:prop="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
        /// path="{x:Static this:IAppServicesMetadata.IsPrepareToSyncWithTimeViewPath}"
        /// </code>
        /// </summary>
        public const string IsPrepareToSyncWithTimeView = "IsPrepareToSyncWithTimeView";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.RefreshTimeRegistrationCache"/>
        /// </summary>
        public const string RefreshTimeRegistrationCache = "RefreshTimeRegistrationCache";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.PenneoStringPath"/>
        /// <para>Property path:</para>
        /// <code>
        /// binding path="PenneoStringPath"
        /// </code>
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// xmlns:this="clr-namespace:Cyvevia.Bureau.Base.Metadata"
        /// xmlns:prop="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
        /// path="{x:Static this:IAppServicesMetadata.PenneoStringPathPath}"
        /// </code>
        /// </summary>
        public const string PenneoStringPath = "PenneoStringPath";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.PenneoWebApiClientKey"/>
        /// <para>Property path:</para>
        /// <code>
        /// binding path="SmartSignWebApiClientKey"
        /// </code>
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// xmlns:this="clr-namespace:Cyvevia.Bureau.Base.Metadata"
        /// xmlns:prop="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
        /// path="{x:Static this:IAppServicesMetadata.PenneoWebApiClientKeyPath}"
        /// </code>
        /// </summary>
        public const string PenneoWebApiClientKey = "SmartSignWebApiClientKey";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.PenneoWebApiPassword"/>
        /// <para>Property path:</para>
        /// <code>
        /// binding path="SmartSignWebApiPassword"
        /// </code>
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// xmlns:this="clr-namespace:Cyvevia.Bureau.Base.Metadata"
        /// xmlns:prop="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
        /// path="{x:Static this:IAppServicesMetadata.PenneoWebApiPasswordPath}"
        /// </code>
        /// </summary>
        public const string PenneoWebApiPassword = "SmartSignWebApiPassword";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.UpdateAdminPenneoCredentials()"/>
        /// </summary>
        public const string UpdateAdminPenneoCredentials = "UpdateAdminPenneoCredentials";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.OpenNewClientDetailsTab"/>
        /// </summary>
        public const string OpenNewClientDetailsTab = "OpenNewClientDetailsTab";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.GetTimeViewServiceInfo"/> 
        /// </summary>
        public const string GetTimeViewServiceInfo = "GetTimeViewServiceInfo";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.GetAndSetCriticalAndWarningDayLimit"/> 
        /// </summary>
        public const string GetAndSetCriticalAndWarningDayLimit = "GetAndSetCriticalAndWarningDayLimit";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.GetNewDocumentsCount()"/> 
        /// </summary>
        public const string GetNewDocumentsCount = "GetNewDocumentsCount";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.GetNewDocumentsCountAsync"/> 
        /// </summary>
        public const string GetNewDocumentsCountAsync = "GetNewDocumentsCountAsync";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.InitializeSharedMemory"/> 
        /// </summary>
        public const string InitializeSharedMemory = "InitializeSharedMemory";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.IsShowRolesTabInBureauSearch"/>
        /// <para>Property path:</para>
        /// <code>
        /// binding path="IsShowRolesTabInBureauSearch"
        /// </code>
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// xmlns:this="clr-namespace:Cyvevia.Bureau.Base.Metadata"
        /// xmlns:prop="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
        /// path="{x:Static this:IAppServicesMetadata.IsShowRolesTabInBureauSearchPath}"
        /// </code>
        /// </summary>
        public const string IsShowRolesTabInBureauSearch = "IsShowRolesTabInBureauSearch";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.ActiveAdministratorFullName"/>.
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// path="{x:Static metadata:IAppServicesMetadata.ActiveAdministratorFullNamePath}"
        /// </code>
        /// </summary>
        public static System.Windows.PropertyPath ActiveAdministratorFullNamePath { get { return new System.Windows.PropertyPath(ActiveAdministratorFullName); } }

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.ActiveAdministratorSignature"/>.
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// path="{x:Static metadata:IAppServicesMetadata.ActiveAdministratorSignaturePath}"
        /// </code>
        /// </summary>
        public static System.Windows.PropertyPath ActiveAdministratorSignaturePath { get { return new System.Windows.PropertyPath(ActiveAdministratorSignature); } }

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.ActiveAdministratorId"/>.
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// path="{x:Static metadata:IAppServicesMetadata.ActiveAdministratorIdPath}"
        /// </code>
        /// </summary>
        public static System.Windows.PropertyPath ActiveAdministratorIdPath { get { return new System.Windows.PropertyPath(ActiveAdministratorId); } }

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.ActiveAdministratorOfficeId"/>.
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// path="{x:Static metadata:IAppServicesMetadata.ActiveAdministratorOfficeIdPath}"
        /// </code>
        /// </summary>
        public static System.Windows.PropertyPath ActiveAdministratorOfficeIdPath { get { return new System.Windows.PropertyPath(ActiveAdministratorOfficeId); } }

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.ActiveAdministratorBureauName"/>.
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// path="{x:Static metadata:IAppServicesMetadata.ActiveAdministratorBureauNamePath}"
        /// </code>
        /// </summary>
        public static System.Windows.PropertyPath ActiveAdministratorBureauNamePath { get { return new System.Windows.PropertyPath(ActiveAdministratorBureauName); } }

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.IsLoggedInUserSystemAdmin"/>.
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// path="{x:Static metadata:IAppServicesMetadata.IsLoggedInUserSystemAdminPath}"
        /// </code>
        /// </summary>
        public static System.Windows.PropertyPath IsLoggedInUserSystemAdminPath { get { return new System.Windows.PropertyPath(IsLoggedInUserSystemAdmin); } }

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.IsProductionDebugModeActive"/>.
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// path="{x:Static metadata:IAppServicesMetadata.IsProductionDebugModeActivePath}"
        /// </code>
        /// </summary>
        public static System.Windows.PropertyPath IsProductionDebugModeActivePath { get { return new System.Windows.PropertyPath(IsProductionDebugModeActive); } }

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.LoggedInUserId"/>.
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// path="{x:Static metadata:IAppServicesMetadata.LoggedInUserIdPath}"
        /// </code>
        /// </summary>
        public static System.Windows.PropertyPath LoggedInUserIdPath { get { return new System.Windows.PropertyPath(LoggedInUserId); } }

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.LoggedInUserEmailId"/>.
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// path="{x:Static metadata:IAppServicesMetadata.LoggedInUserEmailIdPath}"
        /// </code>
        /// </summary>
        public static System.Windows.PropertyPath LoggedInUserEmailIdPath { get { return new System.Windows.PropertyPath(LoggedInUserEmailId); } }

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.BureauFileVersionString"/>.
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// path="{x:Static metadata:IAppServicesMetadata.BureauFileVersionStringPath}"
        /// </code>
        /// </summary>
        public static System.Windows.PropertyPath BureauFileVersionStringPath { get { return new System.Windows.PropertyPath(BureauFileVersionString); } }

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.BureauBasicFacade"/>.
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// path="{x:Static metadata:IAppServicesMetadata.BureauBasicFacadePath}"
        /// </code>
        /// </summary>
        public static System.Windows.PropertyPath BureauBasicFacadePath { get { return new System.Windows.PropertyPath(BureauBasicFacade); } }

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.AppConnection"/>.
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// path="{x:Static metadata:IAppServicesMetadata.AppConnectionPath}"
        /// </code>
        /// </summary>
        public static System.Windows.PropertyPath AppConnectionPath { get { return new System.Windows.PropertyPath(AppConnection); } }

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.IsDemoVersion"/>.
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// path="{x:Static metadata:IAppServicesMetadata.IsDemoVersionPath}"
        /// </code>
        /// </summary>
        public static System.Windows.PropertyPath IsDemoVersionPath { get { return new System.Windows.PropertyPath(IsDemoVersion); } }

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.IsTimeViewClientAlreadyClosed"/>.
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// path="{x:Static metadata:IAppServicesMetadata.IsTimeViewClientAlreadyClosedPath}"
        /// </code>
        /// </summary>
        public static System.Windows.PropertyPath IsTimeViewClientAlreadyClosedPath { get { return new System.Windows.PropertyPath(IsTimeViewClientAlreadyClosed); } }

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.IsC5IntegrationBeingUsed"/>.
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// path="{x:Static metadata:IAppServicesMetadata.IsC5IntegrationBeingUsedPath}"
        /// </code>
        /// </summary>
        public static System.Windows.PropertyPath IsC5IntegrationBeingUsedPath { get { return new System.Windows.PropertyPath(IsC5IntegrationBeingUsed); } }

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.IsTimeViewBeingUsed"/>.
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// path="{x:Static metadata:IAppServicesMetadata.IsTimeViewBeingUsedPath}"
        /// </code>
        /// </summary>
        public static System.Windows.PropertyPath IsTimeViewBeingUsedPath { get { return new System.Windows.PropertyPath(IsTimeViewBeingUsed); } }

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.IsTimeBookBeingUsed"/>.
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// path="{x:Static metadata:IAppServicesMetadata.IsTimeBookBeingUsedPath}"
        /// </code>
        /// </summary>
        public static System.Windows.PropertyPath IsTimeBookBeingUsedPath { get { return new System.Windows.PropertyPath(IsTimeBookBeingUsed); } }

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.IsPrepareToSyncWithTimeView"/>.
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// path="{x:Static metadata:IAppServicesMetadata.IsPrepareToSyncWithTimeViewPath}"
        /// </code>
        /// </summary>
        public static System.Windows.PropertyPath IsPrepareToSyncWithTimeViewPath { get { return new System.Windows.PropertyPath(IsPrepareToSyncWithTimeView); } }

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.PenneoStringPath"/>.
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// path="{x:Static metadata:IAppServicesMetadata.PenneoStringPathPath}"
        /// </code>
        /// </summary>
        public static System.Windows.PropertyPath PenneoStringPathPath { get { return new System.Windows.PropertyPath(PenneoStringPath); } }

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.PenneoWebApiClientKey"/>.
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// path="{x:Static metadata:IAppServicesMetadata.PenneoWebApiClientKeyPath}"
        /// </code>
        /// </summary>
        public static System.Windows.PropertyPath PenneoWebApiClientKeyPath { get { return new System.Windows.PropertyPath(PenneoWebApiClientKey); } }

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.PenneoWebApiPassword"/>.
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// path="{x:Static metadata:IAppServicesMetadata.PenneoWebApiPasswordPath}"
        /// </code>
        /// </summary>
        public static System.Windows.PropertyPath PenneoWebApiPasswordPath { get { return new System.Windows.PropertyPath(PenneoWebApiPassword); } }

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Services.IAppServices.IsShowRolesTabInBureauSearch"/>.
        /// <para>Xaml declaration example:</para>
        /// <code>
        /// path="{x:Static metadata:IAppServicesMetadata.IsShowRolesTabInBureauSearchPath}"
        /// </code>
        /// </summary>
        public static System.Windows.PropertyPath IsShowRolesTabInBureauSearchPath { get { return new System.Windows.PropertyPath(IsShowRolesTabInBureauSearch); } }
    }
}
