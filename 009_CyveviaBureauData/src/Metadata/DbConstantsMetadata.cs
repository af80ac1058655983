/*
 * Holds string constants in two nested static classes: three culture names and a longer list
 * grouped under the name TableNamesMetadata. Every value is spelled exactly like the member that
 * holds it. No code runs here, so the class has no state and no required call order. Because these
 * are const fields, C# copies each value into the calling code when that code is compiled, so a
 * changed string reaches another assembly only after that assembly is rebuilt.
 */
namespace Cyvevia.Bureau.Data.Metadata
{
    /// <summary>
    /// Has no members of its own and only groups the two nested classes, so callers write paths
    /// such as DbConstantsMetadata.CultureNamesMetadata.Sweden.
    /// </summary>
    public static class DbConstantsMetadata
    {
        /// <summary>
        /// Three culture names in English with a capital first letter; string equality with == in
        /// C# is case-sensitive, so "sweden" would not equal Sweden.
        /// </summary>
        public static class CultureNamesMetadata
        {
            public const string Sweden = "Sweden";
            public const string Norway = "Norway";
            public const string Denmark = "Denmark";
        }
        
        /// <summary>
        /// Each value repeats its member name character for character, so nameof(Address) and
        /// Address give the same text; new entries that break this pattern would be the first to do
        /// so.
        /// </summary>
        public static class TableNamesMetadata
        {
            public const string AuditorType = "AuditorType";
            public const string CustomFieldType = "CustomFieldType";
            public const string Address = "Address";
            public const string AddressType = "AddressType";
            /// <summary>
            /// CustomField here, CustomFieldType above and CustomFields further down are three
            /// separate strings; CustomField and CustomFields differ only by the trailing s.
            /// </summary>
            public const string CustomField = "CustomField";

            public const string Email = "Email";
            public const string Phone = "Phone";
            public const string PhoneType = "PhoneType";
            public const string Url = "Url";

            public const string CategoryType = "CategoryType";
            public const string PersonType = "PersonType";


            public const string FiscalYearType = "FiscalYearType";

            public const string OperationPeriodType = "OperationPeriodType";
            public const string OperationAssignmentType = "OperationAssignmentType";
            public const string CommandType = "CommandType";
            public const string Command = "Command";


            public const string OperationType = "OperationType";
            public const string CheckPointType = "CheckPointType";
            public const string RespiteType = "RespiteType";
            public const string TaxOffice = "TaxOffice";
            public const string MainViewButton = "MainViewButton";

            public const string Operation = "Operation";

            public const string CheckPoint = "CheckPoint";

            public const string OperationBase = "OperationBase";

            /// <summary>
            /// Plural value, unlike most entries, which are singular; AuthorizationKeys and
            /// AccessLevelTypes below are plural too.
            /// </summary>
            public const string AdminFavorites = "AdminFavorites";

            public const string FiscalYear = "FiscalYear";

            public const string CoWorker = "CoWorker";

            public const string OperationAssignment = "OperationAssignment";

            public const string CustomFieldDefinition = "CustomFieldDefinition";

            public const string CustomFieldValue = "CustomFieldValue";

            public const string CustomFields = "CustomFields";

            public const string Communication = "Communication";

            public const string CommunicationType = "CommunicationType";

            public const string MaterialFile = "MaterialFile";

            public const string MaterialType = "MaterialType";

            public const string MaterialFileReceipt = "MaterialFileReceipt";

            public const string MaterialFileReceiptType = "MaterialFileReceiptType";

            public const string BureauInformation = "BureauInformation";

            public const string OfficialType = "OfficialType";

            public const string OfficialGroupType = "OfficialGroupType";

            public const string ClientOfficial = "ClientOfficial";

            public const string DocumentType = "DocumentType";

            public const string Document = "Document";

            public const string DocumentNode = "DocumentNode";

            public const string DocumentNodeLink = "DocumentNodeLink";

            public const string LastOpenedDocument = "LastOpenedDocument";

            public const string Office = "Office";

            public const string Setting = "Setting";

            public const string ClientListDefinition = "ClientListDefinition";

            public const string StatusListDefinition = "StatusListDefinition";

            public const string ListView = "ListView";

            public const string LastListViewRun = "LastListViewRun";

            public const string Activity = "Activity";

            public const string ActivityStatus = "ActivityStatus";

            public const string ActivityPriority = "ActivityPriority";

            public const string ActivityRecurrence = "ActivityRecurrence";

            public const string ExternalGuidType = "ExternalGuidType";

            public const string ExternalGuid = "ExternalGuid";

            public const string ProgramPath = "ProgramPath";

            public const string VersionEntry = "VersionEntry";

            /// <summary>
            /// Plural spelling is part of the value, so a singular "AuthorizationKey" would be a
            /// different string.
            /// </summary>
            public const string AuthorizationKeys = "AuthorizationKeys";

            public const string AccessLevelTypes = "AccessLevelTypes";

            public const string Region = "Region";

            public const string BranchOfTrade = "BranchOfTrade";

            public const string Lkf = "Lkf";

            /// <summary>
            /// The three Klient-prefixed entries are separate strings from the Respite-prefixed
            /// ones such as RespiteRequest and RespiteClient, even where the rest of the name
            /// matches.
            /// </summary>
            public const string KlientRespite = "KlientRespite";

            public const string KlientRespiteRequest = "KlientRespiteRequest";

            public const string KlientRespiteRequestClient = "KlientRespiteRequestClient";

            public const string RespiteStatusType = "RespiteStatusType";

            public const string TaxYear = "TaxYear";

            public const string RespiteRequest = "RespiteRequest";

            public const string RespiteClient = "RespiteClient";

            public const string RespiteDeliveryPlan = "RespiteDeliveryPlan";

            public const string CheckPointEvent = "CheckPointEvent";

            public const string TaxPeriodType = "TaxPeriodType";

            public const string AgreementType = "AgreementType";

            public const string Agreement = "Agreement";

            public const string ClientAgreement = "ClientAgreement";

            public const string PersonTemplate = "PersonTemplate";

            public const string FolderTemplate = "FolderTemplate";

            public const string FolderTemplateNode = "FolderTemplateNode";

            /// <summary>
            /// The only value with an underscore; it joins the words Documents and Communications.
            /// </summary>
            public const string Documents_Communications = "Documents_Communications";

            public const string AssignmentTaskType = "AssignmentTaskType";

            public const string ClientAssignmentTaskType = "ClientAssignmentTaskType";

            /// <summary>
            /// Two related names: IncrementalKlientImport and IncrementalKlient, which is the first
            /// one without its Import ending.
            /// </summary>
            public const string IncrementalKlientImport = "IncrementalKlientImport";
            public const string IncrementalKlient = "IncrementalKlient";
        }
    }
}
