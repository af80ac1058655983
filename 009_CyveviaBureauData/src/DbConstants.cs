/*
 * Holds shared string constants: database table names under TableNames, marked obsolete so every
 * use raises a compiler warning, and three culture identifiers under CultureNames.
 */
namespace Cyvevia.Bureau.Data
{
    /// <summary>
    /// Both the outer class and the nested classes are static, so nothing here can be instantiated.
    /// Members are reached as DbConstants.TableNames.X or DbConstants.CultureNames.X.
    /// </summary>
    public static class DbConstants
    {
        /// <summary>
        /// Db Table Names
        /// </summary>
        [System.Obsolete("To remove. No need for this after EF migration to DbContext")]
        public static class TableNames
        {
            /// <summary>
            /// Entries declared const are copied into calling assemblies when those compile, so
            /// changing a value here requires those callers to be rebuilt.
            /// </summary>
            public const string AuditorType = "AuditorType";
            /// <summary>
            /// Values are exact table names. Some are singular and some plural, such as AuditorType
            /// versus CustomFieldTypes, so copy each string as written rather than deriving it from
            /// the key.
            /// </summary>
            public const string CustomFieldType = "CustomFieldTypes";
            public const string Address = "Addresses";
            public const string AddressType = "AddressTypes";
            public const string CustomField = "CustomField";
            public const string Email = "Emails";
            public const string Phone = "Phones";
            public const string PhoneType = "PhoneTypes";
            public const string Url = "Urls";
            public const string CategoryType = "CategoryTypes";
            public const string PersonType = "PersonType";
            public const string FiscalYearType = "FiscalYearType";
            public const string OperationPeriodType = "OperationPeriodType";
            public const string OperationAssignmentType = "OperationAssignmentType";
            public const string CommandType = "CommandType";
            public const string Command = "Command";
            public const string OperationType = "OperationType";
            public const string CheckPointType = "CheckPointType";
            public const string RespiteType = "RespiteTypes";
            public const string TaxOffice = "TaxOffices";
            public const string MainViewButton = "MainViewButtons";
            public const string Operation = "Operation";
            public const string CheckPoint = "CheckPoint";
            public const string OperationBase = "OperationBase";
            /// <summary>
            /// Here the key is plural but the stored name is the singular AdminFavorite.
            /// </summary>
            public const string AdminFavorites = "AdminFavorite";
            public const string FiscalYear = "FiscalYears";
            public const string CoWorker = "CoWorker";
            public const string OperationAssignment = "OperationAssignment";
            /// <summary>
            /// From this entry on, names are public static fields, not const. Callers read them at
            /// run time, they cannot appear where a constant expression is required, such as
            /// attribute arguments or switch cases, and any code can reassign them because they are
            /// not readonly.
            /// </summary>
            public static string CustomFieldDefinition = "CustomFieldDefinition";
            public static string CustomFieldValue = "CustomFieldValue";
            /// <summary>
            /// CustomFields differs from the CustomField constant above only by its trailing s, and
            /// the two are separate names.
            /// </summary>
            public static string CustomFields = "CustomFields";
            public static string Communication = "Communication";
            public static string CommunicationType = "CommunicationType";
            public static string MaterialFile = "MaterialFile";
            public static string MaterialType = "MaterialType";
            public static string MaterialFileReceipt = "MaterialFileReceipt";
            public static string MaterialFileReceiptType = "MaterialFileReceiptType";
            public static string BureauInformation = "BureauInformation";
            public static string OfficialType = "OfficialType";
            public static string OfficialGroupType = "OfficialGroupType";
            public static string ClientOfficial = "ClientOfficial";
            public static string DocumentType = "DocumentType";
            public static string Document = "Document";
            public static string DocumentNode = "DocumentNode";
            public static string DocumentNodeLink = "DocumentNodeLink";
            public static string LastOpenedDocument = "LastOpenedDocument";
            public static string Office = "Office";
            public static string Setting = "Setting";
            public static string ClientListDefinition = "ClientListDefinition";
            public static string StatusListDefinition = "StatusListDefinition";
            public static string ListView = "ListView";
            public static string LastListViewRun = "LastListViewRun";
            public static string Activity = "Activity";
            public static string ActivityStatus = "ActivityStatus";
            public static string ActivityPriority = "ActivityPriority";
            public static string ExternalGuidType = "ExternalGuidType";
            public static string ExternalGuid = "ExternalGuid";
            public static string ProgramPath = "ProgramPath";
            public static string VersionEntry = "VersionEntry";
            public static string AuthorizationKeys = "AuthorizationKeys";
            public static string AccessLevelTypes = "AccessLevelTypes";
            public static string Region = "Region";
            public static string BranchOfTrade = "BranchOfTrade";
            public static string Lkf = "Lkf";
            public static string KlientRespite = "KlientRespite";
            public static string KlientRespiteRequest = "KlientRespiteRequest";
            public static string KlientRespiteRequestClient = "KlientRespiteRequestClient";
            public static string RespiteStatusType = "RespiteStatusType";
            public static string TaxYear = "TaxYear";
            public static string RespiteRequest = "RespiteRequest";
            public static string RespiteClient = "RespiteClient";
            public static string RespiteDeliveryPlan = "RespiteDeliveryPlan";
            public static string CheckPointEvent = "CheckPointEvent";
            public static string TaxPeriodType = "TaxPeriodType";
            public static string AgreementType = "AgreementType";
            public static string Agreement = "Agreement";
            public static string ClientAgreement = "ClientAgreement";
            public static string PersonTemplate = "PersonTemplate";
            public static string FolderTemplate = "FolderTemplate";
            public static string FolderTemplateNode = "FolderTemplateNode";
            /// <summary>
            /// This is the only name with an underscore, and it is used exactly as written.
            /// </summary>
            public static string Documents_Communications = "Documents_Communications";
            public static string AssignmentTaskType = "AssignmentTaskType";
            public static string ClientAssignmentTaskType = "ClientAssignmentTaskType";
            public static string IncrementalKlientImport = "IncrementalKlientImport";
            public static string IncrementalKlient = "IncrementalKlient";
        }
        
        /// <summary>
        /// Constant Culture constants
        /// </summary>
        public static class CultureNames
        {
            /// <summary>
            /// Standard .NET language-region culture names, accepted by CultureInfo.GetCultureInfo.
            /// nb-NO is Norwegian Bokmål.
            /// </summary>
            public const string Sweden = "sv-SE";
            public const string Norway = "nb-NO";
            public const string Denmark = "da-DK";
        }
    }
}
