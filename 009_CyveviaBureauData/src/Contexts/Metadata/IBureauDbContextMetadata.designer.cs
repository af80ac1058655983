namespace Cyvevia.Bureau.Data.Contexts.Metadata
{
    #region MetadataReference Namespaces

    using System.Windows;

    #endregion MetadataReference Namespaces

    public static class IBureauDbContextMetadata
    {
        #region PropertyNames

        public const string SourceDatabaseName = "SourceDatabaseName";

        public const string MainViewButtons = "MainViewButtons";

        public const string Addresses = "Addresses";

        public const string CustomFieldTypes = "CustomFieldTypes";

        public const string CustomFieldValues = "CustomFieldValues";

        public const string CustomFields = "CustomFields";

        public const string OperationBases = "OperationBases";

        public const string AdminFavorites = "AdminFavorites";

        public const string CommandTypes = "CommandTypes";

        public const string Commands = "Commands";

        public const string CheckPointTypes = "CheckPointTypes";

        public const string FiscalYears = "FiscalYears";

        public const string CoWorkers = "CoWorkers";

        public const string CustomFieldDefinitions = "CustomFieldDefinitions";

        public const string OperationAssignments = "OperationAssignments";

        public const string Communications = "Communications";

        public const string CommunicationTypes = "CommunicationTypes";

        public const string MaterialFiles = "MaterialFiles";

        public const string MaterialFileReceipt = "MaterialFileReceipt";

        public const string AddressTypes = "AddressTypes";

        public const string CategoryTypes = "CategoryTypes";

        public const string RespiteTypes = "RespiteTypes";

        public const string Regions = "Regions";

        public const string OperationAssignmentTypes = "OperationAssignmentTypes";

        public const string OperationTypes = "OperationTypes";

        public const string ClientOperationTypes = "ClientOperationTypes";

        public const string OfficeOperationTypes = "OfficeOperationTypes";

        public const string FiscalYearTypes = "FiscalYearTypes";

        public const string BureauInformation = "BureauInformation";

        public const string ClientOfficials = "ClientOfficials";

        public const string Offices = "Offices";

        public const string Settings = "Settings";

        public const string ListViews = "ListViews";

        public const string ExternalGuidTypes = "ExternalGuidTypes";

        public const string ExternalGuids = "ExternalGuids";

        public const string ClientAgreements = "ClientAgreements";

        public const string AgreementTypes = "AgreementTypes";

        public const string ClientAssignmentTaskTypes = "ClientAssignmentTaskTypes";

        public const string Activities = "Activities";

        public const string ActivityStatuses = "ActivityStatuses";

        public const string ActivityRecurrences = "ActivityRecurrences";

        public const string Documents = "Documents";

        public const string DocumentNodes = "DocumentNodes";

        public const string ProgramPaths = "ProgramPaths";

        public const string VersionEntries = "VersionEntries";

        public const string AuthorizationKeys = "AuthorizationKeys";

        public const string AccessLevelTypes = "AccessLevelTypes";

        public const string LastListViewRuns = "LastListViewRuns";

        public const string Lkf = "Lkf";

        public const string BranchOfTrade = "BranchOfTrade";

        public const string TaxOffice = "TaxOffice";

        public const string LastOpenedDocuments = "LastOpenedDocuments";

        public const string KlientRespites = "KlientRespites";

        public const string KlientRespiteRequests = "KlientRespiteRequests";

        public const string KlientRespiteRequestClients = "KlientRespiteRequestClients";

        public const string TaxYears = "TaxYears";

        public const string RespiteRequests = "RespiteRequests";

        public const string RespiteClients = "RespiteClients";

        public const string RespiteStatusTypes = "RespiteStatusTypes";

        public const string RespiteDeliveryPlans = "RespiteDeliveryPlans";

        public const string TaxPeriodType = "TaxPeriodType";

        public const string PersonTemplates = "PersonTemplates";

        public const string FolderTemplates = "FolderTemplates";

        public const string FolderTemplateNodes = "FolderTemplateNodes";

        public const string Documents_Communications = "Documents_Communications";

        public const string CommunicationPersons = "CommunicationPersons";

        public const string Administrators = "Administrators";

        public const string DeletedAdministrators = "DeletedAdministrators";

        public const string Clients = "Clients";

        public const string Functionaries = "Functionaries";

        public const string ImportSearchPersons = "ImportSearchPersons";

        public const string SpeedSearchClients = "SpeedSearchClients";

        public const string SpeedSearchClientsReduced = "SpeedSearchClientsReduced";

        public const string SpeedSearchAdministrators = "SpeedSearchAdministrators";

        public const string SpeedSearchPersons = "SpeedSearchPersons";

        public const string PersonTypes = "PersonTypes";

        public const string EdbPersonTypes = "EdbPersonTypes";

        public const string AuditorTypes = "AuditorTypes";

        public const string EdbAuditorTypes = "EdbAuditorTypes";

        public const string OfficialGroupTypes = "OfficialGroupTypes";

        public const string EdbOfficialGroupTypes = "EdbOfficialGroupTypes";

        public const string OfficialTypes = "OfficialTypes";

        public const string EdbOfficialTypes = "EdbOfficialTypes";

        public const string OperationPeriodTypes = "OperationPeriodTypes";

        public const string EdbOperationPeriodTypes = "EdbOperationPeriodTypes";

        public const string ActivityPriorities = "ActivityPriorities";

        public const string EdbActivityPriorities = "EdbActivityPriorities";

        public const string MaterialTypes = "MaterialTypes";

        public const string EdbMaterialTypes = "EdbMaterialTypes";

        public const string Agreements = "Agreements";

        public const string EdbAgreements = "EdbAgreements";

        public const string AssignmentTaskTypes = "AssignmentTaskTypes";

        public const string EdbAssignmentTaskTypes = "EdbAssignmentTaskTypes";

        public const string AccountingClasses = "AccountingClasses";

        public const string EdbAccountingClasses = "EdbAccountingClasses";

        public const string AccountingTypes = "AccountingTypes";

        public const string EdbAccountingTypes = "EdbAccountingTypes";

        public const string CheckPointEvent = "CheckPointEvent";

        public const string EdbCheckPointEvent = "EdbCheckPointEvent";

        public const string IncrementalKlientImports = "IncrementalKlientImports";

        public const string IncrementalKlients = "IncrementalKlients";

        public const string DigitalSignatureCaseFiles = "DigitalSignatureCaseFiles";

        public const string DigitalSignatureDocuments = "DigitalSignatureDocuments";

        public const string DigitalSignatureSigners = "DigitalSignatureSigners";

        public const string ExternalCredentials = "ExternalCredentials";

        public const string ExternalProviders = "ExternalProviders";

        public const string PartnerMembers = "PartnerMembers";

        public const string PartnerTypes = "PartnerTypes";

        public const string EdbPartnerTypes = "EdbPartnerTypes";

        public const string ActionLogs = "ActionLogs";

        public const string ActionLogDatas = "ActionLogDatas";

        public const string ListViewSettings = "ListViewSettings";

        public const string ListViewTypes = "ListViewTypes";

        public const string SruFileMetaDatas = "SruFileMetaDatas";

        public const string ExecuteUsingTransaction = "ExecuteUsingTransaction";

        #endregion PropertyNames

        #region PropertyPaths

        public static PropertyPath SourceDatabaseNamePath { get { return new PropertyPath(SourceDatabaseName); } }

        public static PropertyPath MainViewButtonsPath { get { return new PropertyPath(MainViewButtons); } }

        public static PropertyPath AddressesPath { get { return new PropertyPath(Addresses); } }

        public static PropertyPath CustomFieldTypesPath { get { return new PropertyPath(CustomFieldTypes); } }

        public static PropertyPath CustomFieldValuesPath { get { return new PropertyPath(CustomFieldValues); } }

        public static PropertyPath CustomFieldsPath { get { return new PropertyPath(CustomFields); } }

        public static PropertyPath OperationBasesPath { get { return new PropertyPath(OperationBases); } }

        public static PropertyPath AdminFavoritesPath { get { return new PropertyPath(AdminFavorites); } }

        public static PropertyPath CommandTypesPath { get { return new PropertyPath(CommandTypes); } }

        public static PropertyPath CommandsPath { get { return new PropertyPath(Commands); } }

        public static PropertyPath CheckPointTypesPath { get { return new PropertyPath(CheckPointTypes); } }

        public static PropertyPath FiscalYearsPath { get { return new PropertyPath(FiscalYears); } }

        public static PropertyPath CoWorkersPath { get { return new PropertyPath(CoWorkers); } }

        public static PropertyPath CustomFieldDefinitionsPath { get { return new PropertyPath(CustomFieldDefinitions); } }

        public static PropertyPath OperationAssignmentsPath { get { return new PropertyPath(OperationAssignments); } }

        public static PropertyPath CommunicationsPath { get { return new PropertyPath(Communications); } }

        public static PropertyPath CommunicationTypesPath { get { return new PropertyPath(CommunicationTypes); } }

        public static PropertyPath MaterialFilesPath { get { return new PropertyPath(MaterialFiles); } }

        public static PropertyPath MaterialFileReceiptPath { get { return new PropertyPath(MaterialFileReceipt); } }

        public static PropertyPath AddressTypesPath { get { return new PropertyPath(AddressTypes); } }

        public static PropertyPath CategoryTypesPath { get { return new PropertyPath(CategoryTypes); } }

        public static PropertyPath RespiteTypesPath { get { return new PropertyPath(RespiteTypes); } }

        public static PropertyPath RegionsPath { get { return new PropertyPath(Regions); } }

        public static PropertyPath OperationAssignmentTypesPath { get { return new PropertyPath(OperationAssignmentTypes); } }

        public static PropertyPath OperationTypesPath { get { return new PropertyPath(OperationTypes); } }

        public static PropertyPath FiscalYearTypesPath { get { return new PropertyPath(FiscalYearTypes); } }

        public static PropertyPath BureauInformationPath { get { return new PropertyPath(BureauInformation); } }

        public static PropertyPath ClientOfficialsPath { get { return new PropertyPath(ClientOfficials); } }

        public static PropertyPath OfficesPath { get { return new PropertyPath(Offices); } }

        public static PropertyPath SettingsPath { get { return new PropertyPath(Settings); } }

        public static PropertyPath ListViewsPath { get { return new PropertyPath(ListViews); } }

        public static PropertyPath ExternalGuidTypesPath { get { return new PropertyPath(ExternalGuidTypes); } }

        public static PropertyPath ExternalGuidsPath { get { return new PropertyPath(ExternalGuids); } }

        public static PropertyPath ClientAgreementsPath { get { return new PropertyPath(ClientAgreements); } }

        public static PropertyPath AgreementTypesPath { get { return new PropertyPath(AgreementTypes); } }

        public static PropertyPath ClientAssignmentTaskTypesPath { get { return new PropertyPath(ClientAssignmentTaskTypes); } }

        public static PropertyPath ActivitiesPath { get { return new PropertyPath(Activities); } }

        public static PropertyPath ActivityStatusesPath { get { return new PropertyPath(ActivityStatuses); } }

        public static PropertyPath ActivityRecurrencesPath { get { return new PropertyPath(ActivityRecurrences); } }

        public static PropertyPath DocumentsPath { get { return new PropertyPath(Documents); } }

        public static PropertyPath DocumentNodesPath { get { return new PropertyPath(DocumentNodes); } }

        public static PropertyPath ProgramPathsPath { get { return new PropertyPath(ProgramPaths); } }

        public static PropertyPath VersionEntriesPath { get { return new PropertyPath(VersionEntries); } }

        public static PropertyPath AuthorizationKeysPath { get { return new PropertyPath(AuthorizationKeys); } }

        public static PropertyPath AccessLevelTypesPath { get { return new PropertyPath(AccessLevelTypes); } }

        public static PropertyPath LastListViewRunsPath { get { return new PropertyPath(LastListViewRuns); } }

        public static PropertyPath LkfPath { get { return new PropertyPath(Lkf); } }

        public static PropertyPath BranchOfTradePath { get { return new PropertyPath(BranchOfTrade); } }

        public static PropertyPath TaxOfficePath { get { return new PropertyPath(TaxOffice); } }

        public static PropertyPath LastOpenedDocumentsPath { get { return new PropertyPath(LastOpenedDocuments); } }

        public static PropertyPath KlientRespitesPath { get { return new PropertyPath(KlientRespites); } }

        public static PropertyPath KlientRespiteRequestsPath { get { return new PropertyPath(KlientRespiteRequests); } }

        public static PropertyPath KlientRespiteRequestClientsPath { get { return new PropertyPath(KlientRespiteRequestClients); } }

        public static PropertyPath TaxYearsPath { get { return new PropertyPath(TaxYears); } }

        public static PropertyPath RespiteRequestsPath { get { return new PropertyPath(RespiteRequests); } }

        public static PropertyPath RespiteClientsPath { get { return new PropertyPath(RespiteClients); } }

        public static PropertyPath RespiteStatusTypesPath { get { return new PropertyPath(RespiteStatusTypes); } }

        public static PropertyPath RespiteDeliveryPlansPath { get { return new PropertyPath(RespiteDeliveryPlans); } }

        public static PropertyPath TaxPeriodTypePath { get { return new PropertyPath(TaxPeriodType); } }

        public static PropertyPath PersonTemplatesPath { get { return new PropertyPath(PersonTemplates); } }

        public static PropertyPath FolderTemplatesPath { get { return new PropertyPath(FolderTemplates); } }

        public static PropertyPath FolderTemplateNodesPath { get { return new PropertyPath(FolderTemplateNodes); } }

        public static PropertyPath Documents_CommunicationsPath { get { return new PropertyPath(Documents_Communications); } }

        public static PropertyPath CommunicationPersonsPath { get { return new PropertyPath(CommunicationPersons); } }

        public static PropertyPath AdministratorsPath { get { return new PropertyPath(Administrators); } }

        public static PropertyPath DeletedAdministratorsPath { get { return new PropertyPath(DeletedAdministrators); } }

        public static PropertyPath ClientsPath { get { return new PropertyPath(Clients); } }

        public static PropertyPath FunctionariesPath { get { return new PropertyPath(Functionaries); } }

        public static PropertyPath PersonTypesPath { get { return new PropertyPath(PersonTypes); } }

        public static PropertyPath EdbPersonTypesPath { get { return new PropertyPath(EdbPersonTypes); } }

        public static PropertyPath AuditorTypesPath { get { return new PropertyPath(AuditorTypes); } }

        public static PropertyPath EdbAuditorTypesPath { get { return new PropertyPath(EdbAuditorTypes); } }

        public static PropertyPath OfficialGroupTypesPath { get { return new PropertyPath(OfficialGroupTypes); } }

        public static PropertyPath EdbOfficialGroupTypesPath { get { return new PropertyPath(EdbOfficialGroupTypes); } }

        public static PropertyPath OfficialTypesPath { get { return new PropertyPath(OfficialTypes); } }

        public static PropertyPath EdbOfficialTypesPath { get { return new PropertyPath(EdbOfficialTypes); } }

        public static PropertyPath OperationPeriodTypesPath { get { return new PropertyPath(OperationPeriodTypes); } }

        public static PropertyPath EdbOperationPeriodTypesPath { get { return new PropertyPath(EdbOperationPeriodTypes); } }

        public static PropertyPath ActivityPrioritiesPath { get { return new PropertyPath(ActivityPriorities); } }

        public static PropertyPath EdbActivityPrioritiesPath { get { return new PropertyPath(EdbActivityPriorities); } }

        public static PropertyPath MaterialTypesPath { get { return new PropertyPath(MaterialTypes); } }

        public static PropertyPath EdbMaterialTypesPath { get { return new PropertyPath(EdbMaterialTypes); } }

        public static PropertyPath AgreementsPath { get { return new PropertyPath(Agreements); } }

        public static PropertyPath EdbAgreementsPath { get { return new PropertyPath(EdbAgreements); } }

        public static PropertyPath AssignmentTaskTypesPath { get { return new PropertyPath(AssignmentTaskTypes); } }

        public static PropertyPath EdbAssignmentTaskTypesPath { get { return new PropertyPath(EdbAssignmentTaskTypes); } }

        public static PropertyPath AccountingClassesPath { get { return new PropertyPath(AccountingClasses); } }

        public static PropertyPath EdbAccountingClassesPath { get { return new PropertyPath(EdbAccountingClasses); } }

        public static PropertyPath AccountingTypesPath { get { return new PropertyPath(AccountingTypes); } }

        public static PropertyPath EdbAccountingTypesPath { get { return new PropertyPath(EdbAccountingTypes); } }

        public static PropertyPath CheckPointEventPath { get { return new PropertyPath(CheckPointEvent); } }

        public static PropertyPath EdbCheckPointEventPath { get { return new PropertyPath(EdbCheckPointEvent); } }

        public static PropertyPath IncrementalKlientImportsPath { get { return new PropertyPath(IncrementalKlientImports); } }

        public static PropertyPath IncrementalKlientsPath { get { return new PropertyPath(IncrementalKlients); } }

        public static PropertyPath DigitalSignatureCaseFilesPath { get { return new PropertyPath(DigitalSignatureCaseFiles); } }

        public static PropertyPath DigitalSignatureDocumentsPath { get { return new PropertyPath(DigitalSignatureDocuments); } }

        public static PropertyPath DigitalSignatureSignersPath { get { return new PropertyPath(DigitalSignatureSigners); } }

        public static PropertyPath ExternalCredentialsPath { get { return new PropertyPath(ExternalCredentials); } }

        public static PropertyPath ExternalProvidersPath { get { return new PropertyPath(ExternalProviders); } }

        public static PropertyPath PartnerMembersPath { get { return new PropertyPath(PartnerMembers); } }

        public static PropertyPath PartnerTypesPath { get { return new PropertyPath(PartnerTypes); } }

        public static PropertyPath EdbPartnerTypesPath { get { return new PropertyPath(EdbPartnerTypes); } }

        public static PropertyPath ActionLogsPath { get { return new PropertyPath(ActionLogs); } }

        public static PropertyPath ActionLogDatasPath { get { return new PropertyPath(ActionLogDatas); } }

        public static PropertyPath ListViewSettingsPath { get { return new PropertyPath(ListViewSettings); } }

        public static PropertyPath ListViewTypesPath { get { return new PropertyPath(ListViewTypes); } }

        public static PropertyPath SruFileMetaDatasPath { get { return new PropertyPath(SruFileMetaDatas); } }

        #endregion PropertyPaths
    }
}
