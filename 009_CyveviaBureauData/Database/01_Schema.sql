-- The bureau database: tables, keys, the views (personview and those the client list joins) and the search procedures that the code calls.
-- Plain T-SQL for SQL Server; batches are separated by GO.

CREATE TABLE [dbo].[MainViewButtons] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [Data] varbinary(max) NULL,
    [Name] nvarchar(max) NULL,
    [Type] int NOT NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_MainViewButtons] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[Addresses] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [Address1] nvarchar(max) NULL,
    [Address2] nvarchar(max) NULL,
    [PostalCode] nvarchar(max) NULL,
    [City] nvarchar(max) NULL,
    [Country] nvarchar(max) NULL,
    [PersonFk] int NOT NULL,
    [AddressTypeFk] int NOT NULL,
    [IsMain] bit NOT NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    [ParentAddressFk] int NULL,
    CONSTRAINT [PK_Addresses] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[CustomFieldTypes] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_CustomFieldTypes] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[CustomFieldValue] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [Value] nvarchar(max) NULL,
    [CustomFieldDefinitionFk] int NOT NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_CustomFieldValue] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[CustomFields] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [CustomFieldDefinitionFk] int NOT NULL,
    [Value] nvarchar(max) NULL,
    [PersonFk] int NOT NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    [FiscalYearFk] int NULL,
    CONSTRAINT [PK_CustomFields] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[OperationBase] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [AdministratorFk] int NULL,
    [StartDate] datetime2(7) NULL,
    [EndDate] datetime2(7) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    [IsClosed] bit NOT NULL,
    [ClosedBy] int NULL,
    [ClosedOn] datetime2(7) NULL,
    [Comment] nvarchar(max) NULL,
    [CommentedBy] int NULL,
    [CommentedOn] datetime2(7) NULL,
    CONSTRAINT [PK_OperationBase] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[AdminFavorite] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [AdminFk] int NOT NULL,
    [ClientFk] int NOT NULL,
    CONSTRAINT [PK_AdminFavorite] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[CommandType] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    [Program] nvarchar(max) NULL,
    [Directive] nvarchar(max) NULL,
    [Parameter] nvarchar(max) NULL,
    [IsParameterOptional] bit NOT NULL,
    [IsSystemDefined] bit NOT NULL,
    [ParameterName] nvarchar(max) NULL,
    [DocumentTypeFk] int NULL,
    [DocumentTypeName] nvarchar(max) NULL,
    [GuidIdentifier] nvarchar(50) NULL,
    CONSTRAINT [PK_CommandType] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[Command] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [CommandString] nvarchar(max) NULL,
    [CommandTypeFk] int NOT NULL,
    [ParametersString] nvarchar(max) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_Command] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[CheckPointType] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [Name] nvarchar(max) NULL,
    [IsActive] bit NOT NULL,
    [IsSystemDefined] bit NOT NULL,
    [IsReko] bit NOT NULL,
    [IsDeliverance] bit NOT NULL,
    [IsToDo] bit NOT NULL,
    [CommandFk] int NULL,
    [Order] int NOT NULL,
    [OperationTypeFk] int NOT NULL,
    [Description] nvarchar(max) NULL,
    [IsDeleted] bit NOT NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    [CanUserChangeCommand] bit NOT NULL,
    [GuidIdentifier] nvarchar(50) NULL,
    [CheckPointEventFk] int NULL,
    [CanInActivateCheckPoint] bit NOT NULL,
    CONSTRAINT [PK_CheckPointType] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[FiscalYears] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [FiscalYearTypeFk] int NOT NULL,
    [StartDate] datetime2(7) NOT NULL,
    [EndDate] datetime2(7) NOT NULL,
    [ClientFk] int NOT NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_FiscalYears] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[CoWorker] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [AdministratorFk] int NOT NULL,
    [OperationBaseFk] int NOT NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_CoWorker] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[CustomFieldDefinition] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [Name] nvarchar(max) NULL,
    [CustomFieldTypeFk] int NOT NULL,
    [ValidForClients] bit NOT NULL,
    [ValidForAdmins] bit NOT NULL,
    [ValidForFunctionaries] bit NOT NULL,
    [Description] nvarchar(max) NULL,
    [ValueFk] int NOT NULL,
    [DefaultValueFk] int NOT NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    [IsFiscalYearBond] bit NOT NULL,
    [Order] int NOT NULL,
    CONSTRAINT [PK_CustomFieldDefinition] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[OperationAssignment] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [FiscalYearFk] int NULL,
    [AdministratorFk] int NULL,
    [OperationAssignmentTypeFk] int NOT NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_OperationAssignment] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[Communication] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [CommunicationTypeFk] int NOT NULL,
    [AdministratorFk] int NOT NULL,
    [UpdatedDate] datetime2(7) NOT NULL,
    [Text] nvarchar(max) NULL,
    [Title] nvarchar(max) NULL,
    [PersonFk] int NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    [OtherInfo] nvarchar(max) NULL,
    [Date] datetime2(7) NOT NULL,
    [Conflict] int NULL,
    [IsSent] bit NULL,
    CONSTRAINT [PK_Communication] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[CommunicationType] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_CommunicationType] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[MaterialFile] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [ReceivedByAdministratorFk] int NULL,
    [ReturnedByAdministratorFk] int NULL,
    [ReturnedTo] nvarchar(max) NULL,
    [ReturnedDate] datetime2(7) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    [ClientFk] int NULL,
    [Description] nvarchar(max) NULL,
    [MaterialTypeFk] int NULL,
    [FiscalYearFk] int NULL,
    [IsReturned] bit NOT NULL,
    [ReceivedFrom] nvarchar(max) NULL,
    [ReceivedDate] datetime2(7) NULL,
    [OperationFk] int NULL,
    [ReceivedReceiptFk] int NULL,
    [ReturnedReceiptFk] int NULL,
    [EndMonth] int NULL,
    CONSTRAINT [PK_MaterialFile] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[MaterialFileReceipt] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [Comment] nvarchar(max) NULL,
    [ReceiptTypeFk] int NOT NULL,
    [ReceiptId] int NOT NULL,
    CONSTRAINT [PK_MaterialFileReceipt] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[AddressTypes] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_AddressTypes] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[CategoryTypes] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_CategoryTypes] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[RespiteTypes] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_RespiteTypes] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[Region] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [Name] nvarchar(max) NULL,
    CONSTRAINT [PK_Region] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[OperationAssignmentType] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_OperationAssignmentType] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[FiscalYearType] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [StartMonth] int NOT NULL,
    [NumberOfMonths] int NOT NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    [EndMonth] int NOT NULL,
    CONSTRAINT [PK_FiscalYearType] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[BureauInformation] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [Name] nvarchar(max) NULL,
    [Ssn] nvarchar(20) NULL,
    [Address] nvarchar(max) NULL,
    [PostalCode] nvarchar(max) NULL,
    [City] nvarchar(max) NULL,
    [Telephone] nvarchar(max) NULL,
    [Email] nvarchar(max) NULL,
    [TaxOfficeEmail] nvarchar(max) NULL,
    [TaxOfficeCode] nvarchar(max) NULL,
    [TaxOfficeName] nvarchar(max) NULL,
    [TaxOfficeAddress] nvarchar(max) NULL,
    [TaxOfficePostalCode] nvarchar(max) NULL,
    [TaxOfficeCity] nvarchar(max) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    [ClientNrInformation] nvarchar(max) NULL,
    [ClientNumber] nvarchar(50) NULL,
    CONSTRAINT [PK_BureauInformation] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[ClientOfficial] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [OfficialParentFk] int NOT NULL,
    [OfficialFk] int NOT NULL,
    [OfficialTypeFk] int NOT NULL,
    [FromDate] datetime2(7) NULL,
    [ToDate] datetime2(7) NULL,
    [NumberOfAStocks] int NULL,
    [NumberOfBStocks] int NULL,
    [Votes] int NULL,
    [IsSelected] bit NOT NULL,
    [CustomText] nvarchar(max) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_ClientOfficial] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[Office] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [Name] nvarchar(max) NULL,
    [RegionFk] int NOT NULL,
    [BureauInformationFk] int NULL,
    [IsHeadquartered] bit NOT NULL,
    CONSTRAINT [PK_Office] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[Setting] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [AdministratorFk] int NULL,
    [Key] nvarchar(255) NULL,
    [Value] nvarchar(max) NULL,
    [SettingTypeAsInt] int NOT NULL,
    CONSTRAINT [PK_Setting] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[ListView] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [ParentFk] int NULL,
    [Name] nvarchar(max) NULL,
    [PersonFk] int NULL,
    [Definition] nvarchar(max) NULL,
    [Type] tinyint NULL,
    [IsFolder] bit NOT NULL,
    [SubType] tinyint NULL,
    [IsImmutable] bit NOT NULL,
    CONSTRAINT [PK_ListView] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[ExternalGuidType] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    CONSTRAINT [PK_ExternalGuidType] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[ExternalGuid] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [Guid] nvarchar(50) NULL,
    [Fk] int NOT NULL,
    [ExternalGuidTypeFk] int NOT NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_ExternalGuid] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[ClientAgreement] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [ClientFk] int NOT NULL,
    [AdminFk] int NOT NULL,
    [AgreementFk] int NOT NULL,
    [IssuedBy] nvarchar(max) NULL,
    [Title] nvarchar(max) NULL,
    [Description] nvarchar(max) NULL,
    [CreatedOn] datetime2(7) NOT NULL,
    [UpdatedOn] datetime2(7) NOT NULL,
    [UpdatedBy] int NOT NULL,
    [CreatedBy] int NOT NULL,
    [StartDate] datetime2(7) NULL,
    [EndDate] datetime2(7) NULL,
    [DocumentFk] int NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_ClientAgreement] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[AgreementType] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_AgreementType] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[ClientAssignmentTaskType] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [ClientFk] int NOT NULL,
    [AssignmentTaskTypeFk] int NOT NULL,
    [IsSubmit] bit NOT NULL,
    [AppliedOn] datetime2(7) NULL,
    [ResponsibleAdminFk] int NULL,
    [CreatedOn] datetime2(7) NOT NULL,
    [CreatedBy] int NOT NULL,
    [UpdatedOn] datetime2(7) NOT NULL,
    [UpdatedBy] int NOT NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_ClientAssignmentTaskType] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[Activity] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [ClientFk] int NOT NULL,
    [Subject] nvarchar(max) NULL,
    [Text] nvarchar(max) NULL,
    [StartDate] datetime2(7) NOT NULL,
    [EndDate] datetime2(7) NULL,
    [StatusFk] int NOT NULL,
    [PriorityFk] int NOT NULL,
    [DocumentFk] int NULL,
    [CreatedBy] int NOT NULL,
    [UpdatedBy] int NULL,
    CONSTRAINT [PK_Activity] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[ActivityAdministrator] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [ActivityFk] int NOT NULL,
    [AdministratorFk] int NOT NULL,
    [ViewedAt] datetime2(7) NULL,
    CONSTRAINT [PK_ActivityAdministrator] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[ActivityStatus] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    CONSTRAINT [PK_ActivityStatus] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[Document] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [FileName] nvarchar(max) NULL,
    [Description] nvarchar(max) NULL,
    [DocumentNodeFk] int NOT NULL,
    [DocumentTypeFk] int NULL,
    [UpdatedOn] datetime2(7) NULL,
    [CreatedOn] datetime2(7) NULL,
    [LastUpdatedBy] int NULL,
    [CommunicationFk] int NULL,
    [OperationEndMonth] int NULL,
    [ClientFk] int NOT NULL,
    [IsCheckedOut] bit NOT NULL,
    [CheckedOutByFk] int NULL,
    [CheckedOutDate] datetime2(7) NULL,
    [CheckedOutCheckSum] nvarchar(max) NULL,
    CONSTRAINT [PK_Document] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[DocumentNode] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [ClientFk] int NOT NULL,
    [NodeName] nvarchar(max) NULL,
    [ParentNodeFk] int NULL,
    [Path] nvarchar(max) NULL,
    [FiscalYearFk] int NULL,
    [IsSystemDefined] bit NOT NULL,
    [IsFolderTemplate] bit NOT NULL,
    CONSTRAINT [PK_DocumentNode] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[ProgramPath] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [PersonId] int NOT NULL,
    [AppName] nvarchar(max) NULL,
    [ApplicationPath] nvarchar(max) NULL,
    [IsNjApp] bit NOT NULL,
    [IsERPSystem] bit NOT NULL,
    CONSTRAINT [PK_ProgramPath] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[VersionEntry] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [ModelVersion] nvarchar(50) NULL,
    [Updated] datetime2(7) NOT NULL,
    [BureauVersion] nvarchar(50) NULL,
    CONSTRAINT [PK_VersionEntry] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[AuthorizationKeys] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [Tag] nvarchar(max) NULL,
    [AccessLevelFk] int NOT NULL,
    CONSTRAINT [PK_AuthorizationKeys] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[AccessLevelTypes] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    CONSTRAINT [PK_AccessLevelTypes] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[LastListViewRun] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [AdministratorFk] int NOT NULL,
    [ListViewFk] int NOT NULL,
    [ListViewTypeFk] int NOT NULL,
    [LastRunOn] datetime2(7) NOT NULL,
    CONSTRAINT [PK_LastListViewRun] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[Lkfs] (
    [Id] int NOT NULL,
    [Code] nvarchar(max) NULL,
    [Parish] nvarchar(max) NULL,
    [Municipality] nvarchar(max) NULL,
    [CityOfResidence] nvarchar(max) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_Lkfs] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[BranchOfTrade] (
    [Id] int NOT NULL,
    [Code] nvarchar(max) NULL,
    [Description] nvarchar(max) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_BranchOfTrade] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[TaxOffices] (
    [Id] int NOT NULL,
    [Code] nvarchar(max) NULL,
    [Name] nvarchar(max) NULL,
    [Address] nvarchar(max) NULL,
    [PostalAddress] nvarchar(max) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_TaxOffices] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[LastOpenedDocument] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [AdministratorFk] int NOT NULL,
    [DocumentFk] int NOT NULL,
    [LastOpenedOn] datetime2(7) NOT NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_LastOpenedDocument] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[KlientRespite] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [CUST_ID] int NULL,
    [USE_ADB_MEDIA] bit NULL,
    [RESPITE_TYPE_ID] int NULL,
    [RESPITE_REASON] nvarchar(max) NULL,
    [RESPITE_COMMENT] nvarchar(max) NULL,
    [RESPITE_DATE] datetime2(7) NULL,
    [TAXRETURN_TYPE_ID] int NULL,
    [RESPITE_REASON1] bit NULL,
    [RESPITE_REASON2] bit NULL,
    [RESPITE_REASON3] bit NULL,
    [RESPITE_REASON4] bit NULL,
    [RESPITE_REASON5] bit NULL,
    CONSTRAINT [PK_KlientRespite] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[KlientRespiteRequest] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [RESPITE_REQUEST_ID] int NULL,
    [TAXYEAR_ID] int NULL,
    [RESPITE_TYPE_ID] int NULL,
    [OFFICE_ID] int NULL,
    [USE_ADB_MEDIA] bit NULL,
    [CREATED_DATE] datetime2(7) NULL,
    [EXPORTED_DATE] datetime2(7) NULL,
    [TAXRETURN_TYPE_ID] int NULL,
    [RESPITE_DATE] datetime2(7) NULL,
    [RESPITE_RESULT_DATE] datetime2(7) NULL,
    [RESPITE_RESULT] nvarchar(max) NULL,
    [RESPITE_REQUEST_NUMBER] nvarchar(max) NULL,
    [RESPITE_REQUEST_COMMENT] nvarchar(max) NULL,
    [CREATED_BY_SIGNATURE] nvarchar(max) NULL,
    [LAST_CHANGED_BY_SIGNATURE] nvarchar(max) NULL,
    [FORMNAME] nvarchar(max) NULL,
    [CONTACT_PERSON_ID] int NULL,
    [RESPITE_REASON1] bit NULL,
    [RESPITE_REASON2] bit NULL,
    [RESPITE_REASON3] bit NULL,
    [RESPITE_REASON4] bit NULL,
    [RESPITE_REASON5] bit NULL,
    CONSTRAINT [PK_KlientRespiteRequest] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[KlientRespiteRequestClient] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [RESPITE_REQUEST_ID] int NULL,
    [CUST_ID] int NULL,
    CONSTRAINT [PK_KlientRespiteRequestClient] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[TaxYear] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [Year] int NOT NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_TaxYear] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[RespiteRequest] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [BureauInformationFk] int NOT NULL,
    [RespiteRequestDate] datetime2(7) NOT NULL,
    [RespiteRequestByAdminFk] int NOT NULL,
    [RespiteRequestStatusFk] int NOT NULL,
    [RespiteNumber] int NULL,
    [RespiteTypeFk] int NOT NULL,
    [TaxYearFk] int NOT NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    [RequestXmlData] nvarchar(max) NULL,
    CONSTRAINT [PK_RespiteRequest] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[RespiteClient] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [RespiteRequestFk] int NOT NULL,
    [ClientFk] int NOT NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_RespiteClient] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[RespiteStatusType] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_RespiteStatusType] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[RespiteDeliveryPlan] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [TaxYearFk] int NOT NULL,
    [Date1] datetime2(7) NULL,
    [Percentage1] int NULL,
    [Date2] datetime2(7) NULL,
    [Percentage2] int NULL,
    [Date3] datetime2(7) NULL,
    [Percentage3] int NULL,
    [UpdatedOn] datetime2(7) NULL,
    [UpdatedBy] int NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    [OfficeFk] int NULL,
    CONSTRAINT [PK_RespiteDeliveryPlan] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[TaxPeriodType] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [Period] nvarchar(max) NULL,
    [Description] nvarchar(max) NULL,
    CONSTRAINT [PK_TaxPeriodType] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[PersonTemplate] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [Name] nvarchar(max) NULL,
    [Definition] nvarchar(max) NULL,
    [PersonTypeFk] int NULL,
    [FolderTemplateFk] int NULL,
    CONSTRAINT [PK_PersonTemplate] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[FolderTemplate] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [Name] nvarchar(max) NULL,
    [IsDefault] bit NOT NULL,
    CONSTRAINT [PK_FolderTemplate] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[FolderTemplateNode] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [Path] nvarchar(max) NULL,
    [NodeName] nvarchar(max) NULL,
    [FolderTemplateFk] int NOT NULL,
    [ParentNodeFk] int NULL,
    [IsYearFolder] bit NOT NULL,
    CONSTRAINT [PK_FolderTemplateNode] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[Documents_Communications] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [CommunicationFk] int NOT NULL,
    [DocumentFk] int NOT NULL,
    [IsOriginalEmailFile] bit NOT NULL,
    CONSTRAINT [PK_Documents_Communications] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[CommunicationPerson] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [CommunicationFk] int NOT NULL,
    [PersonFk] int NULL,
    [EmailAddressTypeFk] int NULL,
    [EmailAddress] nvarchar(max) NULL,
    CONSTRAINT [PK_CommunicationPerson] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[IncrementalKlientImport] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [KlientGuid] uniqueidentifier NOT NULL,
    [OfficeFk] int NULL,
    [PersonId] int NULL,
    [AddedNewPerson] bit NOT NULL,
    [ProcessDate] datetime2(7) NOT NULL,
    [AdminId] int NULL,
    [BureauPersonGuid] uniqueidentifier NULL,
    [WarningLog] nvarchar(max) NULL,
    CONSTRAINT [PK_IncrementalKlientImport] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[IncrementalKlient] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [OfficeFk] int NULL,
    [Name] nvarchar(max) NULL,
    [Ssn] nvarchar(20) NULL,
    [ClientNumber] nvarchar(50) NULL,
    [Signature] nvarchar(50) NULL,
    [PersonTypeFk] int NULL,
    [IsAdministrator] bit NOT NULL,
    [IsClient] bit NOT NULL,
    [IsOfficial] bit NOT NULL,
    [KlientGuid] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_IncrementalKlient] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[DigitalSignatureCaseFile] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [ExternaApplicationIdentity] int NULL,
    [ClientFk] int NOT NULL,
    [Title] nvarchar(max) NULL,
    [MetaData] nvarchar(max) NULL,
    [SentOn] datetime2(7) NULL,
    [ExpiredOn] datetime2(7) NULL,
    [CreatedOn] datetime2(7) NOT NULL,
    [CreatedBy] int NOT NULL,
    [UpdatedOn] datetime2(7) NULL,
    [UpdatedBy] int NULL,
    [StatusFk] int NOT NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    [ExternalApplicationCaseFileTypeId] int NULL,
    [SendToRecipientAt] datetime2(7) NULL,
    [SentToSmartSignOn] datetime2(7) NULL,
    [ReminderDays] int NULL,
    [SensitiveData] bit NOT NULL DEFAULT 0,
    [EmailTemplateId] int NULL,
    CONSTRAINT [PK_DigitalSignatureCaseFile] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[DigitalSignatureDocument] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [ExternaApplicationIdentity] int NULL,
    [CaseFileFk] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [StatusFk] int NOT NULL,
    [CreatedOn] datetime2(7) NOT NULL,
    [MetaData] nvarchar(max) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    [ExternalAppDocumentTypeId] int NULL,
    [DocumentFk] int NULL,
    [OriginalDocumentFk] int NULL,
    CONSTRAINT [PK_DigitalSignatureDocument] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[DigitalSignatureSigner] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [PersonFk] int NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    [OfficialTypeFk] int NULL,
    [ExternalApplicationSignerTypeIds] nvarchar(max) NULL,
    [CaseFileFk] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [Email] nvarchar(max) NULL,
    [Phone] nvarchar(max) NULL,
    CONSTRAINT [PK_DigitalSignatureSigner] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[DigitalSignatureCopyRecipient] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [CaseFileFk] int NOT NULL,
    [PersonFk] int NULL,
    [Name] nvarchar(max) NULL,
    [Email] nvarchar(max) NULL,
    CONSTRAINT [PK_DigitalSignatureCopyRecipient] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[ExternalCredential] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [AdminFk] int NOT NULL,
    [Username] nvarchar(max) NULL,
    [Password] nvarchar(max) NULL,
    [ExternalProviderFk] int NOT NULL,
    [UpdatedOn] datetime2(7) NULL,
    [UpdatedBy] int NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_ExternalCredential] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[ExternalProvider] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [Url] nvarchar(max) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_ExternalProvider] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[ItemTag] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [Name] nvarchar(max) NULL,
    CONSTRAINT [PK_ItemTag] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[CommunicationItemTag] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [CommunicationFk] int NOT NULL,
    [ItemTagFk] int NOT NULL,
    CONSTRAINT [PK_CommunicationItemTag] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[ElectronicInkType] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    CONSTRAINT [PK_ElectronicInkType] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[Token] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [Code] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [IsEnabled] bit NOT NULL,
    [Order] int NOT NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_Token] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[AnnualReportStatus] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [PersonFk] int NULL,
    [ChangeDate] datetime2(7) NULL,
    [FetchDate] datetime2(7) NULL,
    [FiscalYearStart] datetime2(7) NULL,
    [FiscalYearEnd] datetime2(7) NULL,
    [Status] int NULL,
    CONSTRAINT [PK_AnnualReportStatus] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[PartnerMember] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [PartnerFk] int NOT NULL,
    [MemberFk] int NOT NULL,
    CONSTRAINT [PK_PartnerMember] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[ActionLog] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [ActionTypeFk] int NOT NULL,
    [EntityTypeFk] int NOT NULL,
    [EntityId] int NULL,
    [AdministratorId] int NULL,
    [AdministratorName] nvarchar(max) NULL,
    [SystemTypeFk] int NOT NULL,
    [PersonId] int NULL,
    [LoggedOn] datetime2(7) NOT NULL,
    [SystemPartTypeFk] int NOT NULL,
    CONSTRAINT [PK_ActionLog] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[ActionLogData] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [ActionLogFk] int NOT NULL,
    [PropertyName] nvarchar(max) NULL,
    [OriginalData] nvarchar(max) NULL,
    [ChangedData] nvarchar(max) NULL,
    CONSTRAINT [PK_ActionLogData] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[SruFileMetaData] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [DocumentFk] int NOT NULL,
    [ByraSruOk] bit NOT NULL,
    [ByraSruErr] bit NOT NULL,
    [ByraSruExpDate] datetime2(7) NULL,
    [SruPeriod] nvarchar(max) NULL,
    [FileVersion] nvarchar(max) NULL,
    CONSTRAINT [PK_SruFileMetaData] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[ListViewSetting] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [AdministratorFk] int NULL,
    [Key] nvarchar(255) NULL,
    [Value] nvarchar(max) NULL,
    [ListViewTypeFk] int NOT NULL,
    CONSTRAINT [PK_ListViewSetting] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[ListViewType] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_ListViewType] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[PersonType] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    [CultureName] nvarchar(10) NULL,
    CONSTRAINT [PK_PersonType] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[OfficialGroupType] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [CultureName] nvarchar(10) NULL,
    CONSTRAINT [PK_OfficialGroupType] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[OfficialType] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [GroupId] int NULL,
    [MaxPositions] int NULL,
    [CultureName] nvarchar(10) NULL,
    CONSTRAINT [PK_OfficialType] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[OperationPeriodType] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    [PeriodsPerYear] int NULL,
    [MonthsPerPeriod] int NULL,
    [CultureName] nvarchar(10) NULL,
    CONSTRAINT [PK_OperationPeriodType] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[ActivityPriority] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [CultureName] nvarchar(10) NULL,
    CONSTRAINT [PK_ActivityPriority] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[AuditorType] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    [CultureName] nvarchar(10) NULL,
    CONSTRAINT [PK_AuditorType] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[MaterialType] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    [CultureName] nvarchar(10) NULL,
    CONSTRAINT [PK_MaterialType] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[Agreement] (
    [Id] int NOT NULL,
    [AgreementTypeFk] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [CultureName] nvarchar(10) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_Agreement] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[AssignmentTaskType] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [Abbreviation] nvarchar(max) NULL,
    [CultureName] nvarchar(10) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_AssignmentTaskType] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[AccountingClass] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    [CultureName] nvarchar(10) NULL,
    [Order] int NOT NULL,
    CONSTRAINT [PK_AccountingClass] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[AccountingType] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    [CultureName] nvarchar(10) NULL,
    CONSTRAINT [PK_AccountingType] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[PartnerType] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [CultureName] nvarchar(10) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_PartnerType] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[CheckPointEvent] (
    [Id] int NOT NULL,
    [Description] nvarchar(max) NULL,
    [Application] nvarchar(max) NULL,
    [CultureName] nvarchar(10) NULL,
    CONSTRAINT [PK_CheckPointEvent] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[OperationType] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [Name] nvarchar(max) NULL,
    [CommandFk] int NULL,
    [IsActive] bit NOT NULL,
    [IsSystemDefined] bit NOT NULL,
    [Description] nvarchar(max) NULL,
    [Order] int NOT NULL,
    [IsSingular] bit NOT NULL,
    [OperationAssignmentTypeFk] int NULL,
    [OperationPeriodTypeFk] int NOT NULL,
    [IsDeleted] bit NOT NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    [CanUserChangeCommand] bit NOT NULL,
    [GuidIdentifier] nvarchar(50) NULL,
    [IsCalenderPeriodic] bit NOT NULL,
    [IsTimeTracked] bit NOT NULL,
    [IsTimeviewNameWithDates] bit NOT NULL,
    [LastCopyTimesBy] int NULL,
    [IsForOffice] bit NOT NULL DEFAULT 0,
    CONSTRAINT [PK_OperationType] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[People] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [Url] nvarchar(max) NULL,
    [Email] nvarchar(max) NULL,
    [Phone1] nvarchar(max) NULL,
    [Phone2] nvarchar(max) NULL,
    [Phone3] nvarchar(max) NULL,
    [CompanyName] nvarchar(max) NULL,
    [FirstName] nvarchar(max) NULL,
    [LastName] nvarchar(max) NULL,
    [Ssn] nvarchar(20) NULL,
    [PersonTypeFk] int NULL,
    [Signature] nvarchar(50) NULL,
    [EmploymentNumber] nvarchar(max) NULL,
    [Password] nvarchar(max) NULL,
    [OfficeFk] int NULL,
    [AdministratorFk] int NULL,
    [ParentClientFk] int NULL,
    [ClientNumber] nvarchar(50) NULL,
    [CategoryTypeFk] int NULL,
    [RespiteTypeFk] int NULL,
    [CompanyRegistrationDate] datetime2(7) NULL,
    [NumberOfEmployeesFemale] int NULL,
    [NumberOfEmployeesMale] int NULL,
    [Turnover] decimal(18, 2) NULL,
    [NumberOfAStockVotes] int NULL,
    [NumberOfBStocks] int NULL,
    [NumberOfBStockVotes] int NULL,
    [HeadQuarter] nvarchar(max) NULL,
    [BalanceSheetTotal] decimal(18, 2) NULL,
    [NumberOfAStocks] int NULL,
    [RatioA] decimal(18, 2) NULL,
    [RatioB] decimal(18, 2) NULL,
    [FiscalYearTypeFk] int NULL,
    [IsPublicLimitedLiablilityCompany] bit NOT NULL,
    [IsTimeTracked] bit NOT NULL,
    [IsEstate] bit NOT NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    [IsAdministrator] bit NOT NULL,
    [IsClient] bit NOT NULL,
    [IsActiveAdministrator] bit NOT NULL,
    [IsActiveClient] bit NOT NULL,
    [IsClientActiveChangedOn] datetime2(7) NULL,
    [IsClientActiveChangedBy] int NULL,
    [ShareCapitalA] decimal(18, 2) NULL,
    [ShareCapitalB] decimal(18, 2) NULL,
    [IsOfficial] bit NOT NULL,
    [AccessLevelFk] int NULL,
    [AuditorTypeFk] int NULL,
    [ElectronicTaxReturn] bit NULL,
    [Email2] nvarchar(max) NULL,
    [IsActiveOfficial] bit NOT NULL,
    [TaxPeriodTypeFk] int NULL,
    [ElectronicInk] int NULL,
    [FolderTemplateFk] int NULL,
    [TradeOrganizationId] int NULL,
    [IsLiquidated] bit NOT NULL,
    [ManagerFk] int NULL,
    [AccountingClassFk] int NULL,
    [CVRPNumber] nvarchar(max) NULL,
    [AccountingTypeFk] int NULL,
    [DK_IsLonmodtagerHovedaktionaer] bit NOT NULL,
    [IsPartner] bit NOT NULL,
    [IsActivePartner] bit NOT NULL,
    [PartnerTypeFk] int NULL,
    [Comment] nvarchar(max) NULL,
    [ERPSystemFk] int NULL,
    [EmailInvoice] nvarchar(max) NULL,
    [UpdatedOn] datetime2(7) NULL,
    [UpdatedBy] int NULL,
    [CreatedOn] datetime2(7) NULL,
    [CreatedBy] int NULL,
    [MNENumber] nvarchar(max) NULL,
    [IsAdministratorDeleted] bit NOT NULL,
    [AdministratorDeletedOn] datetime2(7) NULL,
    [AdministratorDeletedBy] int NULL,
    CONSTRAINT [PK_People] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[ActionType] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_ActionType] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[EntityType] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_EntityType] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[SystemType] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_SystemType] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[SystemPartType] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_SystemPartType] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[EmailAddressType] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [ConcurrencyTracking] rowversion NOT NULL,
    CONSTRAINT [PK_EmailAddressType] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[MaterialFileReceiptType] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NULL,
    CONSTRAINT [PK_MaterialFileReceiptType] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[ClientPartnerMember] (
    [Id] int IDENTITY(1, 1) NOT NULL,
    [ClientFk] int NOT NULL,
    [PartnerMemberFk] int NOT NULL,
    CONSTRAINT [PK_ClientPartnerMember] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[Operation] (
    [Id] int NOT NULL,
    [OperationTypeFk] int NOT NULL,
    [FiscalYearFk] int NULL,
    [OperationTemplateFk] int NULL,
    [IsTemplate] bit NOT NULL,
    [OrderAsChild] int NULL,
    [ClientFk] int NOT NULL,
    [EndMonth] int NULL,
    [GuidIdentifier] nvarchar(50) NULL,
    CONSTRAINT [PK_Operation] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[CheckPoint] (
    [Id] int NOT NULL,
    [CheckPointTypeFk] int NOT NULL,
    [OperationFk] int NOT NULL,
    [IsActive] bit NOT NULL,
    CONSTRAINT [PK_CheckPoint] PRIMARY KEY ([Id])
);
GO
CREATE TABLE [dbo].[OfficePerson] (
    [OfficeFk] int NOT NULL,
    [PersonFk] int NOT NULL,
    CONSTRAINT [PK_OfficePerson] PRIMARY KEY ([OfficeFk], [PersonFk])
);
GO

ALTER TABLE [dbo].[Addresses] ADD CONSTRAINT [FK_Addresses_AddressTypeFk_AddressTypes] FOREIGN KEY ([AddressTypeFk]) REFERENCES [dbo].[AddressTypes] ([Id]);
ALTER TABLE [dbo].[Addresses] ADD CONSTRAINT [FK_Addresses_PersonFk_People] FOREIGN KEY ([PersonFk]) REFERENCES [dbo].[People] ([Id]) ON DELETE CASCADE;
ALTER TABLE [dbo].[Addresses] ADD CONSTRAINT [FK_Addresses_ParentAddressFk_Addresses] FOREIGN KEY ([ParentAddressFk]) REFERENCES [dbo].[Addresses] ([Id]);
ALTER TABLE [dbo].[CustomFieldValue] ADD CONSTRAINT [FK_CustomFieldValue_CustomFieldDefinitionFk_CustomFieldDefinition] FOREIGN KEY ([CustomFieldDefinitionFk]) REFERENCES [dbo].[CustomFieldDefinition] ([Id]);
ALTER TABLE [dbo].[CustomFields] ADD CONSTRAINT [FK_CustomFields_PersonFk_People] FOREIGN KEY ([PersonFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[CustomFields] ADD CONSTRAINT [FK_CustomFields_CustomFieldDefinitionFk_CustomFieldDefinition] FOREIGN KEY ([CustomFieldDefinitionFk]) REFERENCES [dbo].[CustomFieldDefinition] ([Id]);
ALTER TABLE [dbo].[CustomFields] ADD CONSTRAINT [FK_CustomFields_FiscalYearFk_FiscalYears] FOREIGN KEY ([FiscalYearFk]) REFERENCES [dbo].[FiscalYears] ([Id]);
ALTER TABLE [dbo].[OperationBase] ADD CONSTRAINT [FK_OperationBase_AdministratorFk_People] FOREIGN KEY ([AdministratorFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[OperationBase] ADD CONSTRAINT [FK_OperationBase_ClosedBy_People] FOREIGN KEY ([ClosedBy]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[OperationBase] ADD CONSTRAINT [FK_OperationBase_CommentedBy_People] FOREIGN KEY ([CommentedBy]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[AdminFavorite] ADD CONSTRAINT [FK_AdminFavorite_AdminFk_People] FOREIGN KEY ([AdminFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[AdminFavorite] ADD CONSTRAINT [FK_AdminFavorite_ClientFk_People] FOREIGN KEY ([ClientFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[Command] ADD CONSTRAINT [FK_Command_CommandTypeFk_CommandType] FOREIGN KEY ([CommandTypeFk]) REFERENCES [dbo].[CommandType] ([Id]);
ALTER TABLE [dbo].[CheckPointType] ADD CONSTRAINT [FK_CheckPointType_CommandFk_Command] FOREIGN KEY ([CommandFk]) REFERENCES [dbo].[Command] ([Id]);
ALTER TABLE [dbo].[CheckPointType] ADD CONSTRAINT [FK_CheckPointType_OperationTypeFk_OperationType] FOREIGN KEY ([OperationTypeFk]) REFERENCES [dbo].[OperationType] ([Id]);
ALTER TABLE [dbo].[CheckPointType] ADD CONSTRAINT [FK_CheckPointType_CheckPointEventFk_CheckPointEvent] FOREIGN KEY ([CheckPointEventFk]) REFERENCES [dbo].[CheckPointEvent] ([Id]);
ALTER TABLE [dbo].[FiscalYears] ADD CONSTRAINT [FK_FiscalYears_FiscalYearTypeFk_FiscalYearType] FOREIGN KEY ([FiscalYearTypeFk]) REFERENCES [dbo].[FiscalYearType] ([Id]);
ALTER TABLE [dbo].[FiscalYears] ADD CONSTRAINT [FK_FiscalYears_ClientFk_People] FOREIGN KEY ([ClientFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[CoWorker] ADD CONSTRAINT [FK_CoWorker_AdministratorFk_People] FOREIGN KEY ([AdministratorFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[CoWorker] ADD CONSTRAINT [FK_CoWorker_OperationBaseFk_OperationBase] FOREIGN KEY ([OperationBaseFk]) REFERENCES [dbo].[OperationBase] ([Id]);
ALTER TABLE [dbo].[CustomFieldDefinition] ADD CONSTRAINT [FK_CustomFieldDefinition_CustomFieldTypeFk_CustomFieldTypes] FOREIGN KEY ([CustomFieldTypeFk]) REFERENCES [dbo].[CustomFieldTypes] ([Id]);
ALTER TABLE [dbo].[OperationAssignment] ADD CONSTRAINT [FK_OperationAssignment_FiscalYearFk_FiscalYears] FOREIGN KEY ([FiscalYearFk]) REFERENCES [dbo].[FiscalYears] ([Id]);
ALTER TABLE [dbo].[OperationAssignment] ADD CONSTRAINT [FK_OperationAssignment_AdministratorFk_People] FOREIGN KEY ([AdministratorFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[OperationAssignment] ADD CONSTRAINT [FK_OperationAssignment_OperationAssignmentTypeFk_OperationAssignmentType] FOREIGN KEY ([OperationAssignmentTypeFk]) REFERENCES [dbo].[OperationAssignmentType] ([Id]);
ALTER TABLE [dbo].[Communication] ADD CONSTRAINT [FK_Communication_CommunicationTypeFk_CommunicationType] FOREIGN KEY ([CommunicationTypeFk]) REFERENCES [dbo].[CommunicationType] ([Id]);
ALTER TABLE [dbo].[Communication] ADD CONSTRAINT [FK_Communication_PersonFk_People] FOREIGN KEY ([PersonFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[Communication] ADD CONSTRAINT [FK_Communication_AdministratorFk_People] FOREIGN KEY ([AdministratorFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[MaterialFile] ADD CONSTRAINT [FK_MaterialFile_ReceivedByAdministratorFk_People] FOREIGN KEY ([ReceivedByAdministratorFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[MaterialFile] ADD CONSTRAINT [FK_MaterialFile_ReturnedByAdministratorFk_People] FOREIGN KEY ([ReturnedByAdministratorFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[MaterialFile] ADD CONSTRAINT [FK_MaterialFile_FiscalYearFk_FiscalYears] FOREIGN KEY ([FiscalYearFk]) REFERENCES [dbo].[FiscalYears] ([Id]);
ALTER TABLE [dbo].[MaterialFile] ADD CONSTRAINT [FK_MaterialFile_ClientFk_People] FOREIGN KEY ([ClientFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[MaterialFile] ADD CONSTRAINT [FK_MaterialFile_MaterialTypeFk_MaterialType] FOREIGN KEY ([MaterialTypeFk]) REFERENCES [dbo].[MaterialType] ([Id]);
ALTER TABLE [dbo].[MaterialFile] ADD CONSTRAINT [FK_MaterialFile_OperationFk_Operation] FOREIGN KEY ([OperationFk]) REFERENCES [dbo].[Operation] ([Id]);
ALTER TABLE [dbo].[MaterialFile] ADD CONSTRAINT [FK_MaterialFile_ReceivedReceiptFk_MaterialFileReceipt] FOREIGN KEY ([ReceivedReceiptFk]) REFERENCES [dbo].[MaterialFileReceipt] ([Id]);
ALTER TABLE [dbo].[MaterialFile] ADD CONSTRAINT [FK_MaterialFile_ReturnedReceiptFk_MaterialFileReceipt] FOREIGN KEY ([ReturnedReceiptFk]) REFERENCES [dbo].[MaterialFileReceipt] ([Id]);
ALTER TABLE [dbo].[MaterialFileReceipt] ADD CONSTRAINT [FK_MaterialFileReceipt_ReceiptTypeFk_MaterialFileReceiptType] FOREIGN KEY ([ReceiptTypeFk]) REFERENCES [dbo].[MaterialFileReceiptType] ([Id]);
ALTER TABLE [dbo].[ClientOfficial] ADD CONSTRAINT [FK_ClientOfficial_OfficialTypeFk_OfficialType] FOREIGN KEY ([OfficialTypeFk]) REFERENCES [dbo].[OfficialType] ([Id]);
ALTER TABLE [dbo].[ClientOfficial] ADD CONSTRAINT [FK_ClientOfficial_OfficialFk_People] FOREIGN KEY ([OfficialFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[ClientOfficial] ADD CONSTRAINT [FK_ClientOfficial_OfficialParentFk_People] FOREIGN KEY ([OfficialParentFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[Office] ADD CONSTRAINT [FK_Office_RegionFk_Region] FOREIGN KEY ([RegionFk]) REFERENCES [dbo].[Region] ([Id]);
ALTER TABLE [dbo].[Office] ADD CONSTRAINT [FK_Office_BureauInformationFk_BureauInformation] FOREIGN KEY ([BureauInformationFk]) REFERENCES [dbo].[BureauInformation] ([Id]);
ALTER TABLE [dbo].[Setting] ADD CONSTRAINT [FK_Setting_AdministratorFk_People] FOREIGN KEY ([AdministratorFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[ListView] ADD CONSTRAINT [FK_ListView_ParentFk_ListView] FOREIGN KEY ([ParentFk]) REFERENCES [dbo].[ListView] ([Id]);
ALTER TABLE [dbo].[ListView] ADD CONSTRAINT [FK_ListView_PersonFk_People] FOREIGN KEY ([PersonFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[ExternalGuid] ADD CONSTRAINT [FK_ExternalGuid_ExternalGuidTypeFk_ExternalGuidType] FOREIGN KEY ([ExternalGuidTypeFk]) REFERENCES [dbo].[ExternalGuidType] ([Id]);
ALTER TABLE [dbo].[ClientAgreement] ADD CONSTRAINT [FK_ClientAgreement_AgreementFk_Agreement] FOREIGN KEY ([AgreementFk]) REFERENCES [dbo].[Agreement] ([Id]);
ALTER TABLE [dbo].[ClientAgreement] ADD CONSTRAINT [FK_ClientAgreement_AdminFk_People] FOREIGN KEY ([AdminFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[ClientAgreement] ADD CONSTRAINT [FK_ClientAgreement_ClientFk_People] FOREIGN KEY ([ClientFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[ClientAgreement] ADD CONSTRAINT [FK_ClientAgreement_DocumentFk_Document] FOREIGN KEY ([DocumentFk]) REFERENCES [dbo].[Document] ([Id]);
ALTER TABLE [dbo].[ClientAssignmentTaskType] ADD CONSTRAINT [FK_ClientAssignmentTaskType_AssignmentTaskTypeFk_AssignmentTaskType] FOREIGN KEY ([AssignmentTaskTypeFk]) REFERENCES [dbo].[AssignmentTaskType] ([Id]);
ALTER TABLE [dbo].[ClientAssignmentTaskType] ADD CONSTRAINT [FK_ClientAssignmentTaskType_CreatedBy_People] FOREIGN KEY ([CreatedBy]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[ClientAssignmentTaskType] ADD CONSTRAINT [FK_ClientAssignmentTaskType_UpdatedBy_People] FOREIGN KEY ([UpdatedBy]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[ClientAssignmentTaskType] ADD CONSTRAINT [FK_ClientAssignmentTaskType_ClientFk_People] FOREIGN KEY ([ClientFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[ClientAssignmentTaskType] ADD CONSTRAINT [FK_ClientAssignmentTaskType_ResponsibleAdminFk_People] FOREIGN KEY ([ResponsibleAdminFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[Activity] ADD CONSTRAINT [FK_Activity_StatusFk_ActivityStatus] FOREIGN KEY ([StatusFk]) REFERENCES [dbo].[ActivityStatus] ([Id]);
ALTER TABLE [dbo].[Activity] ADD CONSTRAINT [FK_Activity_ClientFk_People] FOREIGN KEY ([ClientFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[Activity] ADD CONSTRAINT [FK_Activity_PriorityFk_ActivityPriority] FOREIGN KEY ([PriorityFk]) REFERENCES [dbo].[ActivityPriority] ([Id]);
ALTER TABLE [dbo].[Activity] ADD CONSTRAINT [FK_Activity_DocumentFk_Document] FOREIGN KEY ([DocumentFk]) REFERENCES [dbo].[Document] ([Id]);
ALTER TABLE [dbo].[Activity] ADD CONSTRAINT [FK_Activity_CreatedBy_People] FOREIGN KEY ([CreatedBy]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[Activity] ADD CONSTRAINT [FK_Activity_UpdatedBy_People] FOREIGN KEY ([UpdatedBy]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[ActivityAdministrator] ADD CONSTRAINT [FK_ActivityAdministrator_ActivityFk_Activity] FOREIGN KEY ([ActivityFk]) REFERENCES [dbo].[Activity] ([Id]);
ALTER TABLE [dbo].[ActivityAdministrator] ADD CONSTRAINT [FK_ActivityAdministrator_AdministratorFk_People] FOREIGN KEY ([AdministratorFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[Document] ADD CONSTRAINT [FK_Document_DocumentNodeFk_DocumentNode] FOREIGN KEY ([DocumentNodeFk]) REFERENCES [dbo].[DocumentNode] ([Id]);
ALTER TABLE [dbo].[Document] ADD CONSTRAINT [FK_Document_ClientFk_People] FOREIGN KEY ([ClientFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[Document] ADD CONSTRAINT [FK_Document_LastUpdatedBy_People] FOREIGN KEY ([LastUpdatedBy]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[Document] ADD CONSTRAINT [FK_Document_CheckedOutByFk_People] FOREIGN KEY ([CheckedOutByFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[DocumentNode] ADD CONSTRAINT [FK_DocumentNode_ClientFk_People] FOREIGN KEY ([ClientFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[DocumentNode] ADD CONSTRAINT [FK_DocumentNode_FiscalYearFk_FiscalYears] FOREIGN KEY ([FiscalYearFk]) REFERENCES [dbo].[FiscalYears] ([Id]);
ALTER TABLE [dbo].[ProgramPath] ADD CONSTRAINT [FK_ProgramPath_PersonId_People] FOREIGN KEY ([PersonId]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[AuthorizationKeys] ADD CONSTRAINT [FK_AuthorizationKeys_AccessLevelFk_AccessLevelTypes] FOREIGN KEY ([AccessLevelFk]) REFERENCES [dbo].[AccessLevelTypes] ([Id]);
ALTER TABLE [dbo].[LastListViewRun] ADD CONSTRAINT [FK_LastListViewRun_ListViewFk_ListView] FOREIGN KEY ([ListViewFk]) REFERENCES [dbo].[ListView] ([Id]);
ALTER TABLE [dbo].[LastListViewRun] ADD CONSTRAINT [FK_LastListViewRun_AdministratorFk_People] FOREIGN KEY ([AdministratorFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[LastOpenedDocument] ADD CONSTRAINT [FK_LastOpenedDocument_DocumentFk_Document] FOREIGN KEY ([DocumentFk]) REFERENCES [dbo].[Document] ([Id]);
ALTER TABLE [dbo].[LastOpenedDocument] ADD CONSTRAINT [FK_LastOpenedDocument_AdministratorFk_People] FOREIGN KEY ([AdministratorFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[RespiteRequest] ADD CONSTRAINT [FK_RespiteRequest_BureauInformationFk_BureauInformation] FOREIGN KEY ([BureauInformationFk]) REFERENCES [dbo].[BureauInformation] ([Id]);
ALTER TABLE [dbo].[RespiteRequest] ADD CONSTRAINT [FK_RespiteRequest_RespiteRequestByAdminFk_People] FOREIGN KEY ([RespiteRequestByAdminFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[RespiteRequest] ADD CONSTRAINT [FK_RespiteRequest_RespiteRequestStatusFk_RespiteStatusType] FOREIGN KEY ([RespiteRequestStatusFk]) REFERENCES [dbo].[RespiteStatusType] ([Id]);
ALTER TABLE [dbo].[RespiteRequest] ADD CONSTRAINT [FK_RespiteRequest_RespiteTypeFk_RespiteTypes] FOREIGN KEY ([RespiteTypeFk]) REFERENCES [dbo].[RespiteTypes] ([Id]);
ALTER TABLE [dbo].[RespiteRequest] ADD CONSTRAINT [FK_RespiteRequest_TaxYearFk_TaxYear] FOREIGN KEY ([TaxYearFk]) REFERENCES [dbo].[TaxYear] ([Id]);
ALTER TABLE [dbo].[RespiteClient] ADD CONSTRAINT [FK_RespiteClient_ClientFk_People] FOREIGN KEY ([ClientFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[RespiteClient] ADD CONSTRAINT [FK_RespiteClient_RespiteRequestFk_RespiteRequest] FOREIGN KEY ([RespiteRequestFk]) REFERENCES [dbo].[RespiteRequest] ([Id]);
ALTER TABLE [dbo].[RespiteDeliveryPlan] ADD CONSTRAINT [FK_RespiteDeliveryPlan_UpdatedBy_People] FOREIGN KEY ([UpdatedBy]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[RespiteDeliveryPlan] ADD CONSTRAINT [FK_RespiteDeliveryPlan_TaxYearFk_TaxYear] FOREIGN KEY ([TaxYearFk]) REFERENCES [dbo].[TaxYear] ([Id]);
ALTER TABLE [dbo].[RespiteDeliveryPlan] ADD CONSTRAINT [FK_RespiteDeliveryPlan_OfficeFk_Office] FOREIGN KEY ([OfficeFk]) REFERENCES [dbo].[Office] ([Id]);
ALTER TABLE [dbo].[PersonTemplate] ADD CONSTRAINT [FK_PersonTemplate_FolderTemplateFk_FolderTemplate] FOREIGN KEY ([FolderTemplateFk]) REFERENCES [dbo].[FolderTemplate] ([Id]);
ALTER TABLE [dbo].[PersonTemplate] ADD CONSTRAINT [FK_PersonTemplate_PersonTypeFk_PersonType] FOREIGN KEY ([PersonTypeFk]) REFERENCES [dbo].[PersonType] ([Id]);
ALTER TABLE [dbo].[FolderTemplateNode] ADD CONSTRAINT [FK_FolderTemplateNode_FolderTemplateFk_FolderTemplate] FOREIGN KEY ([FolderTemplateFk]) REFERENCES [dbo].[FolderTemplate] ([Id]);
ALTER TABLE [dbo].[Documents_Communications] ADD CONSTRAINT [FK_Documents_Communications_CommunicationFk_Communication] FOREIGN KEY ([CommunicationFk]) REFERENCES [dbo].[Communication] ([Id]);
ALTER TABLE [dbo].[Documents_Communications] ADD CONSTRAINT [FK_Documents_Communications_DocumentFk_Document] FOREIGN KEY ([DocumentFk]) REFERENCES [dbo].[Document] ([Id]);
ALTER TABLE [dbo].[CommunicationPerson] ADD CONSTRAINT [FK_CommunicationPerson_CommunicationFk_Communication] FOREIGN KEY ([CommunicationFk]) REFERENCES [dbo].[Communication] ([Id]);
ALTER TABLE [dbo].[CommunicationPerson] ADD CONSTRAINT [FK_CommunicationPerson_PersonFk_People] FOREIGN KEY ([PersonFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[CommunicationPerson] ADD CONSTRAINT [FK_CommunicationPerson_EmailAddressTypeFk_EmailAddressType] FOREIGN KEY ([EmailAddressTypeFk]) REFERENCES [dbo].[EmailAddressType] ([Id]);
ALTER TABLE [dbo].[DigitalSignatureCaseFile] ADD CONSTRAINT [FK_DigitalSignatureCaseFile_ClientFk_People] FOREIGN KEY ([ClientFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[DigitalSignatureCaseFile] ADD CONSTRAINT [FK_DigitalSignatureCaseFile_CreatedBy_People] FOREIGN KEY ([CreatedBy]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[DigitalSignatureCaseFile] ADD CONSTRAINT [FK_DigitalSignatureCaseFile_UpdatedBy_People] FOREIGN KEY ([UpdatedBy]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[DigitalSignatureDocument] ADD CONSTRAINT [FK_DigitalSignatureDocument_CaseFileFk_DigitalSignatureCaseFile] FOREIGN KEY ([CaseFileFk]) REFERENCES [dbo].[DigitalSignatureCaseFile] ([Id]) ON DELETE CASCADE;
ALTER TABLE [dbo].[DigitalSignatureSigner] ADD CONSTRAINT [FK_DigitalSignatureSigner_PersonFk_People] FOREIGN KEY ([PersonFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[DigitalSignatureSigner] ADD CONSTRAINT [FK_DigitalSignatureSigner_OfficialTypeFk_OfficialType] FOREIGN KEY ([OfficialTypeFk]) REFERENCES [dbo].[OfficialType] ([Id]);
ALTER TABLE [dbo].[DigitalSignatureSigner] ADD CONSTRAINT [FK_DigitalSignatureSigner_CaseFileFk_DigitalSignatureCaseFile] FOREIGN KEY ([CaseFileFk]) REFERENCES [dbo].[DigitalSignatureCaseFile] ([Id]) ON DELETE CASCADE;
ALTER TABLE [dbo].[DigitalSignatureCopyRecipient] ADD CONSTRAINT [FK_DigitalSignatureCopyRecipient_CaseFileFk_DigitalSignatureCaseFile] FOREIGN KEY ([CaseFileFk]) REFERENCES [dbo].[DigitalSignatureCaseFile] ([Id]) ON DELETE CASCADE;
ALTER TABLE [dbo].[DigitalSignatureCopyRecipient] ADD CONSTRAINT [FK_DigitalSignatureCopyRecipient_PersonFk_People] FOREIGN KEY ([PersonFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[ExternalCredential] ADD CONSTRAINT [FK_ExternalCredential_AdminFk_People] FOREIGN KEY ([AdminFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[ExternalCredential] ADD CONSTRAINT [FK_ExternalCredential_ExternalProviderFk_ExternalProvider] FOREIGN KEY ([ExternalProviderFk]) REFERENCES [dbo].[ExternalProvider] ([Id]);
ALTER TABLE [dbo].[ExternalCredential] ADD CONSTRAINT [FK_ExternalCredential_UpdatedBy_People] FOREIGN KEY ([UpdatedBy]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[CommunicationItemTag] ADD CONSTRAINT [FK_CommunicationItemTag_CommunicationFk_Communication] FOREIGN KEY ([CommunicationFk]) REFERENCES [dbo].[Communication] ([Id]);
ALTER TABLE [dbo].[CommunicationItemTag] ADD CONSTRAINT [FK_CommunicationItemTag_ItemTagFk_ItemTag] FOREIGN KEY ([ItemTagFk]) REFERENCES [dbo].[ItemTag] ([Id]);
ALTER TABLE [dbo].[AnnualReportStatus] ADD CONSTRAINT [FK_AnnualReportStatus_PersonFk_People] FOREIGN KEY ([PersonFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[PartnerMember] ADD CONSTRAINT [FK_PartnerMember_MemberFk_People] FOREIGN KEY ([MemberFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[PartnerMember] ADD CONSTRAINT [FK_PartnerMember_PartnerFk_People] FOREIGN KEY ([PartnerFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[ActionLog] ADD CONSTRAINT [FK_ActionLog_ActionTypeFk_ActionType] FOREIGN KEY ([ActionTypeFk]) REFERENCES [dbo].[ActionType] ([Id]);
ALTER TABLE [dbo].[ActionLog] ADD CONSTRAINT [FK_ActionLog_EntityTypeFk_EntityType] FOREIGN KEY ([EntityTypeFk]) REFERENCES [dbo].[EntityType] ([Id]);
ALTER TABLE [dbo].[ActionLog] ADD CONSTRAINT [FK_ActionLog_SystemTypeFk_SystemType] FOREIGN KEY ([SystemTypeFk]) REFERENCES [dbo].[SystemType] ([Id]);
ALTER TABLE [dbo].[ActionLog] ADD CONSTRAINT [FK_ActionLog_SystemPartTypeFk_SystemPartType] FOREIGN KEY ([SystemPartTypeFk]) REFERENCES [dbo].[SystemPartType] ([Id]);
ALTER TABLE [dbo].[ActionLogData] ADD CONSTRAINT [FK_ActionLogData_ActionLogFk_ActionLog] FOREIGN KEY ([ActionLogFk]) REFERENCES [dbo].[ActionLog] ([Id]);
ALTER TABLE [dbo].[OfficialType] ADD CONSTRAINT [FK_OfficialType_GroupId_OfficialGroupType] FOREIGN KEY ([GroupId]) REFERENCES [dbo].[OfficialGroupType] ([Id]);
ALTER TABLE [dbo].[Agreement] ADD CONSTRAINT [FK_Agreement_AgreementTypeFk_AgreementType] FOREIGN KEY ([AgreementTypeFk]) REFERENCES [dbo].[AgreementType] ([Id]);
ALTER TABLE [dbo].[OperationType] ADD CONSTRAINT [FK_OperationType_CommandFk_Command] FOREIGN KEY ([CommandFk]) REFERENCES [dbo].[Command] ([Id]);
ALTER TABLE [dbo].[OperationType] ADD CONSTRAINT [FK_OperationType_OperationAssignmentTypeFk_OperationAssignmentType] FOREIGN KEY ([OperationAssignmentTypeFk]) REFERENCES [dbo].[OperationAssignmentType] ([Id]);
ALTER TABLE [dbo].[OperationType] ADD CONSTRAINT [FK_OperationType_OperationPeriodTypeFk_OperationPeriodType] FOREIGN KEY ([OperationPeriodTypeFk]) REFERENCES [dbo].[OperationPeriodType] ([Id]);
ALTER TABLE [dbo].[OperationType] ADD CONSTRAINT [FK_OperationType_LastCopyTimesBy_People] FOREIGN KEY ([LastCopyTimesBy]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[People] ADD CONSTRAINT [FK_People_CategoryTypeFk_CategoryTypes] FOREIGN KEY ([CategoryTypeFk]) REFERENCES [dbo].[CategoryTypes] ([Id]);
ALTER TABLE [dbo].[People] ADD CONSTRAINT [FK_People_PersonTypeFk_PersonType] FOREIGN KEY ([PersonTypeFk]) REFERENCES [dbo].[PersonType] ([Id]);
ALTER TABLE [dbo].[People] ADD CONSTRAINT [FK_People_FiscalYearTypeFk_FiscalYearType] FOREIGN KEY ([FiscalYearTypeFk]) REFERENCES [dbo].[FiscalYearType] ([Id]);
ALTER TABLE [dbo].[Lkfs] ADD CONSTRAINT [FK_Lkfs_Id_People] FOREIGN KEY ([Id]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[People] ADD CONSTRAINT [FK_People_AdministratorFk_People] FOREIGN KEY ([AdministratorFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[People] ADD CONSTRAINT [FK_People_ParentClientFk_People] FOREIGN KEY ([ParentClientFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[People] ADD CONSTRAINT [FK_People_RespiteTypeFk_RespiteTypes] FOREIGN KEY ([RespiteTypeFk]) REFERENCES [dbo].[RespiteTypes] ([Id]);
ALTER TABLE [dbo].[TaxOffices] ADD CONSTRAINT [FK_TaxOffices_Id_People] FOREIGN KEY ([Id]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[BranchOfTrade] ADD CONSTRAINT [FK_BranchOfTrade_Id_People] FOREIGN KEY ([Id]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[People] ADD CONSTRAINT [FK_People_OfficeFk_Office] FOREIGN KEY ([OfficeFk]) REFERENCES [dbo].[Office] ([Id]);
ALTER TABLE [dbo].[People] ADD CONSTRAINT [FK_People_AccessLevelFk_AccessLevelTypes] FOREIGN KEY ([AccessLevelFk]) REFERENCES [dbo].[AccessLevelTypes] ([Id]);
ALTER TABLE [dbo].[People] ADD CONSTRAINT [FK_People_AuditorTypeFk_AuditorType] FOREIGN KEY ([AuditorTypeFk]) REFERENCES [dbo].[AuditorType] ([Id]);
ALTER TABLE [dbo].[People] ADD CONSTRAINT [FK_People_TaxPeriodTypeFk_TaxPeriodType] FOREIGN KEY ([TaxPeriodTypeFk]) REFERENCES [dbo].[TaxPeriodType] ([Id]);
ALTER TABLE [dbo].[People] ADD CONSTRAINT [FK_People_ManagerFk_People] FOREIGN KEY ([ManagerFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[People] ADD CONSTRAINT [FK_People_AccountingClassFk_AccountingClass] FOREIGN KEY ([AccountingClassFk]) REFERENCES [dbo].[AccountingClass] ([Id]);
ALTER TABLE [dbo].[People] ADD CONSTRAINT [FK_People_AccountingTypeFk_AccountingType] FOREIGN KEY ([AccountingTypeFk]) REFERENCES [dbo].[AccountingType] ([Id]);
ALTER TABLE [dbo].[People] ADD CONSTRAINT [FK_People_PartnerTypeFk_PartnerType] FOREIGN KEY ([PartnerTypeFk]) REFERENCES [dbo].[PartnerType] ([Id]);
ALTER TABLE [dbo].[People] ADD CONSTRAINT [FK_People_UpdatedBy_People] FOREIGN KEY ([UpdatedBy]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[People] ADD CONSTRAINT [FK_People_CreatedBy_People] FOREIGN KEY ([CreatedBy]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[ClientPartnerMember] ADD CONSTRAINT [FK_ClientPartnerMember_ClientFk_People] FOREIGN KEY ([ClientFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[ClientPartnerMember] ADD CONSTRAINT [FK_ClientPartnerMember_PartnerMemberFk_PartnerMember] FOREIGN KEY ([PartnerMemberFk]) REFERENCES [dbo].[PartnerMember] ([Id]);
ALTER TABLE [dbo].[Operation] ADD CONSTRAINT [FK_Operation_FiscalYearFk_FiscalYears] FOREIGN KEY ([FiscalYearFk]) REFERENCES [dbo].[FiscalYears] ([Id]);
ALTER TABLE [dbo].[Operation] ADD CONSTRAINT [FK_Operation_OperationTemplateFk_Operation] FOREIGN KEY ([OperationTemplateFk]) REFERENCES [dbo].[Operation] ([Id]);
ALTER TABLE [dbo].[Operation] ADD CONSTRAINT [FK_Operation_OperationTypeFk_OperationType] FOREIGN KEY ([OperationTypeFk]) REFERENCES [dbo].[OperationType] ([Id]);
ALTER TABLE [dbo].[Operation] ADD CONSTRAINT [FK_Operation_ClientFk_People] FOREIGN KEY ([ClientFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[CheckPoint] ADD CONSTRAINT [FK_CheckPoint_CheckPointTypeFk_CheckPointType] FOREIGN KEY ([CheckPointTypeFk]) REFERENCES [dbo].[CheckPointType] ([Id]);
ALTER TABLE [dbo].[CheckPoint] ADD CONSTRAINT [FK_CheckPoint_OperationFk_Operation] FOREIGN KEY ([OperationFk]) REFERENCES [dbo].[Operation] ([Id]);
ALTER TABLE [dbo].[OfficePerson] ADD CONSTRAINT [FK_OfficePerson_OfficeFk_Office] FOREIGN KEY ([OfficeFk]) REFERENCES [dbo].[Office] ([Id]);
ALTER TABLE [dbo].[OfficePerson] ADD CONSTRAINT [FK_OfficePerson_PersonFk_People] FOREIGN KEY ([PersonFk]) REFERENCES [dbo].[People] ([Id]);
ALTER TABLE [dbo].[People] ADD CONSTRAINT [FK_People_ElectronicInk_ElectronicInkType] FOREIGN KEY ([ElectronicInk]) REFERENCES [dbo].[ElectronicInkType] ([Id]);
ALTER TABLE [dbo].[Operation] ADD CONSTRAINT [FK_Operation_Id_OperationBase] FOREIGN KEY ([Id]) REFERENCES [dbo].[OperationBase] ([Id]);
ALTER TABLE [dbo].[CheckPoint] ADD CONSTRAINT [FK_CheckPoint_Id_OperationBase] FOREIGN KEY ([Id]) REFERENCES [dbo].[OperationBase] ([Id]);
GO

-- One row per person with the names of its lookups; ClientListSqlFactory selects pv.* and joins custom fields on pv.Id.
-- The client list (ClientListSqlBuilder) selects x.* from it and joins its lookups on the *Fk columns and the
-- people of CreatedBy, UpdatedBy and IsClientActiveChangedBy. ClientName is the name shown for a client: first and
-- last name for the private person types (1, 9 and 25: SE, NO, DK), the company name for the others. DbKey is the
-- row's key. The model keeps no tokens per person, so TokenFlags attaches none.
CREATE VIEW [dbo].[personview]
AS
SELECT p.[Id], p.[ClientNumber], p.[FirstName], p.[LastName], p.[CompanyName], p.[Ssn], p.[Signature],
       p.[Email], p.[Phone1], p.[Phone2], p.[Phone3], p.[Url],
       p.[IsClient], p.[IsActiveClient], p.[IsAdministrator], p.[IsActiveAdministrator], p.[IsOfficial], p.[IsPartner],
       p.[PersonTypeFk], pt.[Name] AS [PersonType], p.[OfficeFk], o.[Name] AS [Office],
       p.[AdministratorFk], a.[Signature] AS [AdministratorSignature], p.[ParentClientFk], p.[FiscalYearTypeFk], fyt.[Name] AS [FiscalYearType],
       CASE WHEN p.[PersonTypeFk] IN (1, 9, 25) THEN LTRIM(RTRIM(ISNULL(p.[FirstName], N'') + N' ' + ISNULL(p.[LastName], N''))) ELSE p.[CompanyName] END AS [ClientName],
       p.[Id] AS [DbKey], p.[EmploymentNumber], p.[Email2], p.[EmailInvoice], p.[HeadQuarter], p.[CVRPNumber],
       p.[IsLiquidated], p.[IsTimeTracked], p.[IsPublicLimitedLiablilityCompany], p.[ElectronicTaxReturn],
       p.[CreatedOn], p.[CreatedBy], p.[UpdatedOn], p.[UpdatedBy], p.[IsClientActiveChangedOn], p.[IsClientActiveChangedBy],
       p.[CompanyRegistrationDate], p.[Turnover], p.[BalanceSheetTotal], p.[NumberOfAStocks], p.[NumberOfAStockVotes],
       p.[NumberOfEmployeesMale], p.[NumberOfEmployeesFemale],
       CASE WHEN p.[NumberOfEmployeesMale] IS NULL AND p.[NumberOfEmployeesFemale] IS NULL THEN NULL
            ELSE ISNULL(p.[NumberOfEmployeesMale], 0) + ISNULL(p.[NumberOfEmployeesFemale], 0) END AS [NumberOfEmployeesTotal],
       p.[ManagerFk], p.[AccountingClassFk], p.[AccountingTypeFk], p.[CategoryTypeFk], p.[FolderTemplateFk], p.[RespiteTypeFk],
       p.[TaxPeriodTypeFk], p.[ElectronicInk] AS [ElectronicInkTypeFk], 0 AS [TokenFlags]
FROM [dbo].[People] AS p
LEFT OUTER JOIN [dbo].[PersonType] AS pt ON pt.[Id] = p.[PersonTypeFk]
LEFT OUTER JOIN [dbo].[Office] AS o ON o.[Id] = p.[OfficeFk]
LEFT OUTER JOIN [dbo].[People] AS a ON a.[Id] = p.[AdministratorFk]
LEFT OUTER JOIN [dbo].[FiscalYearType] AS fyt ON fyt.[Id] = p.[FiscalYearTypeFk];
GO

-- The administrators, by the names the client list joins them under (responsible, manager, created and updated by).
CREATE VIEW [dbo].[AdminListView]
AS
SELECT p.[Id], p.[Signature], p.[FirstName], p.[LastName], p.[OfficeFk], p.[IsActiveAdministrator]
FROM [dbo].[People] AS p
WHERE p.[IsAdministrator] = 1;
GO

-- Each client's name as personview gives it (Namn), for the parent client column.
CREATE VIEW [dbo].[ClientNameView]
AS
SELECT pv.[Id], pv.[ClientNumber], pv.[ClientName] AS [Namn]
FROM [dbo].[personview] AS pv
WHERE pv.[IsClient] = 1;
GO

-- One address of each type per person (AddressTypeEnum: 1 mailing, 2 visiting, 3 invoice), keyed by PersonFk;
-- Active is the address's IsMain flag.
CREATE VIEW [dbo].[PostalAddressView]
AS
SELECT ad.[Address1] AS [PostalAddress.Row1], ad.[Address2] AS [PostalAddress.Row2], ad.[PostalCode] AS [PostalAddress.PostalCode],
       ad.[City] AS [PostalAddress.City], ad.[Country] AS [PostalAddress.Country], ad.[PersonFk] AS [PostalAddress.PersonFk],
       ad.[IsMain] AS [PostalAddress.Active]
FROM [dbo].[Addresses] AS ad
WHERE ad.[Id] = (SELECT MIN(b.[Id]) FROM [dbo].[Addresses] AS b WHERE b.[PersonFk] = ad.[PersonFk] AND b.[AddressTypeFk] = 1);
GO

CREATE VIEW [dbo].[VisitAddressView]
AS
SELECT ad.[Address1] AS [VisitAddress.Row1], ad.[Address2] AS [VisitAddress.Row2], ad.[PostalCode] AS [VisitAddress.PostalCode],
       ad.[City] AS [VisitAddress.City], ad.[Country] AS [VisitAddress.Country], ad.[PersonFk] AS [VisitAddress.PersonFk],
       ad.[IsMain] AS [VisitAddress.Active]
FROM [dbo].[Addresses] AS ad
WHERE ad.[Id] = (SELECT MIN(b.[Id]) FROM [dbo].[Addresses] AS b WHERE b.[PersonFk] = ad.[PersonFk] AND b.[AddressTypeFk] = 2);
GO

CREATE VIEW [dbo].[InvoiceAddressView]
AS
SELECT ad.[Address1] AS [InvoiceAddress.Row1], ad.[Address2] AS [InvoiceAddress.Row2], ad.[PostalCode] AS [InvoiceAddress.PostalCode],
       ad.[City] AS [InvoiceAddress.City], ad.[Country] AS [InvoiceAddress.Country], ad.[PersonFk] AS [InvoiceAddress.PersonFk],
       ad.[IsMain] AS [InvoiceAddress.Active]
FROM [dbo].[Addresses] AS ad
WHERE ad.[Id] = (SELECT MIN(b.[Id]) FROM [dbo].[Addresses] AS b WHERE b.[PersonFk] = ad.[PersonFk] AND b.[AddressTypeFk] = 3);
GO

-- The latest copy of times for planning per client (ActionLog rows of ActionTypeEnum.CopyTimesForPlanning, 4), with
-- the period and total hours that CopyTimesTask logs as StartDate, EndDate and TotalHours.
CREATE VIEW [dbo].[CopyTimesView]
AS
SELECT al.[PersonId] AS [ActionLogPersonFk], al.[LoggedOn] AS [LatestCopyDate],
       (SELECT MAX(d.[ChangedData]) FROM [dbo].[ActionLogData] AS d WHERE d.[ActionLogFk] = al.[Id] AND d.[PropertyName] = N'StartDate') AS [LatestCopyStartDate],
       (SELECT MAX(d.[ChangedData]) FROM [dbo].[ActionLogData] AS d WHERE d.[ActionLogFk] = al.[Id] AND d.[PropertyName] = N'EndDate') AS [LatestCopyEndDate],
       (SELECT MAX(d.[ChangedData]) FROM [dbo].[ActionLogData] AS d WHERE d.[ActionLogFk] = al.[Id] AND d.[PropertyName] = N'TotalHours') AS [LatestCopyTotalHours]
FROM [dbo].[ActionLog] AS al
WHERE al.[ActionTypeFk] = 4 AND al.[PersonId] IS NOT NULL
  AND al.[Id] = (SELECT MAX(l.[Id]) FROM [dbo].[ActionLog] AS l WHERE l.[ActionTypeFk] = 4 AND l.[PersonId] = al.[PersonId]);
GO

-- The search procedures. @SearchStringArray holds LIKE patterns joined by commas ('%ab%,%cd%'); a person is
-- found when every pattern matches one of its name, number or identity fields (an empty field matches none).
-- @ClientIds and @OfficeIds are comma-joined id lists that narrow the result for the system filter @filterTypeId
-- (2 = my clients, 1 and 3 = my main office / my offices, 0 = all). @isShowActive = 1 keeps active rows only; NULL keeps all.
CREATE PROCEDURE [dbo].[SpeedSearchPersonsCore]
    @SearchStringArray nvarchar(max),
    @ClientIds nvarchar(max),
    @filterTypeId int,
    @OfficeIds nvarchar(max),
    @isShowActive int,
    @role int
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Terms TABLE ([Term] nvarchar(400) NOT NULL);
    DECLARE @rest nvarchar(max) = ISNULL(@SearchStringArray, N'');
    DECLARE @pos int;
    WHILE LEN(@rest) > 0
    BEGIN
        SET @pos = CHARINDEX(N',', @rest);
        IF @pos = 0
        BEGIN
            INSERT INTO @Terms ([Term]) VALUES (@rest);
            SET @rest = N'';
        END
        ELSE
        BEGIN
            IF @pos > 1 INSERT INTO @Terms ([Term]) VALUES (SUBSTRING(@rest, 1, @pos - 1));
            SET @rest = SUBSTRING(@rest, @pos + 1, LEN(@rest));
        END
    END;

    SELECT p.[Id]
    FROM [dbo].[People] AS p
    WHERE ((@role = 1 AND p.[IsClient] = 1 AND (@isShowActive IS NULL OR p.[IsActiveClient] = 1))
        OR (@role = 2 AND (p.[IsOfficial] = 1 OR p.[IsPartner] = 1 OR p.[IsClient] = 1) AND (@isShowActive IS NULL OR p.[IsActiveOfficial] = 1 OR p.[IsActiveClient] = 1))
        OR (@role = 3 AND p.[IsAdministrator] = 1 AND p.[IsAdministratorDeleted] = 0 AND (@isShowActive IS NULL OR p.[IsActiveAdministrator] = 1))
        OR (@role = 0))
      AND (@filterTypeId <> 2 OR ISNULL(@ClientIds, N'') = N'' OR N',' + @ClientIds + N',' LIKE N'%,' + CAST(p.[Id] AS nvarchar(20)) + N',%')
      AND (@filterTypeId NOT IN (1, 3) OR ISNULL(@OfficeIds, N'') = N'' OR N',' + @OfficeIds + N',' LIKE N'%,' + CAST(p.[OfficeFk] AS nvarchar(20)) + N',%')
      AND NOT EXISTS (SELECT 1 FROM @Terms AS t
                      WHERE NOT (ISNULL(p.[FirstName], N'') LIKE t.[Term] OR ISNULL(p.[LastName], N'') LIKE t.[Term]
                                 OR ISNULL(p.[CompanyName], N'') LIKE t.[Term] OR ISNULL(p.[ClientNumber], N'') LIKE t.[Term]
                                 OR ISNULL(p.[Ssn], N'') LIKE t.[Term] OR ISNULL(p.[Signature], N'') LIKE t.[Term]
                                 OR ISNULL(p.[Email], N'') LIKE t.[Term]))
    ORDER BY p.[Id];
END
GO

CREATE PROCEDURE [dbo].[SpeedSearchClients]
    @SearchStringArray nvarchar(max), @ClientIds nvarchar(max), @filterTypeId int, @OfficeIds nvarchar(max), @isShowActive int
AS
    EXEC [dbo].[SpeedSearchPersonsCore] @SearchStringArray, @ClientIds, @filterTypeId, @OfficeIds, @isShowActive, 1;
GO

CREATE PROCEDURE [dbo].[SpeedSearchClientsReduced]
    @SearchStringArray nvarchar(max), @ClientIds nvarchar(max), @filterTypeId int, @OfficeIds nvarchar(max), @isShowActive int
AS
    EXEC [dbo].[SpeedSearchPersonsCore] @SearchStringArray, @ClientIds, @filterTypeId, @OfficeIds, @isShowActive, 1;
GO

CREATE PROCEDURE [dbo].[SpeedSearchPersons]
    @SearchStringArray nvarchar(max), @ClientIds nvarchar(max), @filterTypeId int, @OfficeIds nvarchar(max), @isShowActive int
AS
    EXEC [dbo].[SpeedSearchPersonsCore] @SearchStringArray, @ClientIds, @filterTypeId, @OfficeIds, @isShowActive, 2;
GO

CREATE PROCEDURE [dbo].[SpeedSearchAdministrators]
    @SearchStringArray nvarchar(max), @ClientIds nvarchar(max), @filterTypeId int, @OfficeIds nvarchar(max), @isShowActive int
AS
    EXEC [dbo].[SpeedSearchPersonsCore] @SearchStringArray, @ClientIds, @filterTypeId, @OfficeIds, @isShowActive, 3;
GO

-- The import looks for any person by the same patterns.
CREATE PROCEDURE [dbo].[ImportSearchPersons]
    @SearchStringArray nvarchar(max)
AS
    EXEC [dbo].[SpeedSearchPersonsCore] @SearchStringArray, NULL, 0, NULL, NULL, 0;
GO

