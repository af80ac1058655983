/*
 * Names the members of a document as string constants and wraps the PascalCase ones in WPF
 * PropertyPath objects. Values such as file name, node, type, dates, client, communication and the
 * check-out details pair an underscore-prefixed name with a PascalCase one. Related records get
 * PascalCase names alone, and a few further values pair a camelCase name with a PascalCase one.
 * Each getter builds a fresh PropertyPath from one constant on every read.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class DocumentMetadata
    {
        /// <summary>
        /// OnInit is a plain name with no Path getter, as is every underscore and every camelCase
        /// name in this class.
        /// </summary>
        public const string OnInit = "OnInit";
        public const string _id = "_id";
        public const string Id = "Id";
        public const string _fileName = "_fileName";
        public const string FileName = "FileName";
        public const string _description = "_description";
        public const string Description = "Description";
        public const string _documentNodeFk = "_documentNodeFk";
        public const string DocumentNodeFk = "DocumentNodeFk";
        public const string _documentTypeFk = "_documentTypeFk";
        public const string DocumentTypeFk = "DocumentTypeFk";
        public const string _updatedOn = "_updatedOn";
        public const string UpdatedOn = "UpdatedOn";
        public const string _createdOn = "_createdOn";
        public const string CreatedOn = "CreatedOn";
        public const string _lastUpdatedBy = "_lastUpdatedBy";
        public const string LastUpdatedBy = "LastUpdatedBy";
        public const string _communicationFk = "_communicationFk";
        public const string CommunicationFk = "CommunicationFk";
        public const string _operationEndMonth = "_operationEndMonth";
        public const string OperationEndMonth = "OperationEndMonth";
        public const string _clientFk = "_clientFk";
        public const string ClientFk = "ClientFk";
        /// <summary>
        /// The check-out group has four names: the flag, the key of who checked the document out,
        /// the date and a checksum. Each has both forms, and only the PascalCase form gets a Path
        /// getter.
        /// </summary>
        public const string _isCheckedOut = "_isCheckedOut";
        public const string IsCheckedOut = "IsCheckedOut";
        public const string _checkedOutByFk = "_checkedOutByFk";
        public const string CheckedOutByFk = "CheckedOutByFk";
        public const string _checkedOutDate = "_checkedOutDate";
        public const string CheckedOutDate = "CheckedOutDate";
        public const string _checkedOutCheckSum = "_checkedOutCheckSum";
        public const string CheckedOutCheckSum = "CheckedOutCheckSum";
        /// <summary>
        /// From Activities through ClientAgreement the names refer to related data and have no
        /// underscore partner. Each still gets a Path getter, and several of those getters qualify
        /// the constant with the class name.
        /// </summary>
        public const string Activities = "Activities";
        public const string DocumentNode = "DocumentNode";
        public const string LastOpenedDocument = "LastOpenedDocument";
        public const string Person = "Person";
        public const string AdminUpdatedBy = "AdminUpdatedBy";
        public const string AdminCheckedOutBy = "AdminCheckedOutBy";
        /// <summary>
        /// The underscore inside this value is part of the name and goes into the PropertyPath
        /// unchanged, so the path text is Documents_Communications.
        /// </summary>
        public const string Documents_Communications = "Documents_Communications";
        public const string ClientAgreement = "ClientAgreement";
        public const string lastModifiedOn = "lastModifiedOn";
        public const string LastModifiedOn = "LastModifiedOn";
        public const string physicalFileCreatedOn = "physicalFileCreatedOn";
        public const string PhysicalFileCreatedOn = "PhysicalFileCreatedOn";
        public const string fileExtension = "fileExtension";
        public const string FileExtension = "FileExtension";
        /// <summary>
        /// CheckedOutBy has no underscore or camelCase partner and is a different string from
        /// CheckedOutByFk above, so the two names produce PropertyPath objects over different text.
        /// </summary>
        public const string CheckedOutBy = "CheckedOutBy";
        public const string isLoading = "isLoading";
        public const string IsLoading = "IsLoading";

        /// <summary>
        /// Each read builds a new PropertyPath; IsCheckedOutPath, for example, yields a one-step
        /// path over IsCheckedOut. Since the text is not checked against any property, a mistyped
        /// or outdated constant only shows up when something resolves the path at run time.
        /// </summary>
        public static System.Windows.PropertyPath IdPath { get { return new System.Windows.PropertyPath(Id);} }
        public static System.Windows.PropertyPath FileNamePath { get { return new System.Windows.PropertyPath(FileName);} }
        public static System.Windows.PropertyPath DescriptionPath { get { return new System.Windows.PropertyPath(Description);} }
        public static System.Windows.PropertyPath DocumentNodeFkPath { get { return new System.Windows.PropertyPath(DocumentNodeFk);} }
        public static System.Windows.PropertyPath DocumentTypeFkPath { get { return new System.Windows.PropertyPath(DocumentTypeFk);} }
        public static System.Windows.PropertyPath UpdatedOnPath { get { return new System.Windows.PropertyPath(UpdatedOn);} }
        public static System.Windows.PropertyPath CreatedOnPath { get { return new System.Windows.PropertyPath(CreatedOn);} }
        public static System.Windows.PropertyPath LastUpdatedByPath { get { return new System.Windows.PropertyPath(LastUpdatedBy);} }
        public static System.Windows.PropertyPath CommunicationFkPath { get { return new System.Windows.PropertyPath(CommunicationFk);} }
        public static System.Windows.PropertyPath OperationEndMonthPath { get { return new System.Windows.PropertyPath(OperationEndMonth);} }
        public static System.Windows.PropertyPath ClientFkPath { get { return new System.Windows.PropertyPath(ClientFk);} }
        public static System.Windows.PropertyPath IsCheckedOutPath { get { return new System.Windows.PropertyPath(IsCheckedOut);} }
        public static System.Windows.PropertyPath CheckedOutByFkPath { get { return new System.Windows.PropertyPath(CheckedOutByFk);} }
        public static System.Windows.PropertyPath CheckedOutDatePath { get { return new System.Windows.PropertyPath(CheckedOutDate);} }
        public static System.Windows.PropertyPath CheckedOutCheckSumPath { get { return new System.Windows.PropertyPath(CheckedOutCheckSum);} }
        public static System.Windows.PropertyPath ActivitiesPath { get { return new System.Windows.PropertyPath(Activities);} }
        /// <summary>
        /// Qualifying the constant with DocumentMetadata resolves to the same constant as the bare
        /// name, so these getters give the same result as the others.
        /// </summary>
        public static System.Windows.PropertyPath DocumentNodePath { get { return new System.Windows.PropertyPath(DocumentMetadata.DocumentNode);} }
        public static System.Windows.PropertyPath LastOpenedDocumentPath { get { return new System.Windows.PropertyPath(DocumentMetadata.LastOpenedDocument);} }
        public static System.Windows.PropertyPath PersonPath { get { return new System.Windows.PropertyPath(DocumentMetadata.Person);} }
        public static System.Windows.PropertyPath AdminUpdatedByPath { get { return new System.Windows.PropertyPath(AdminUpdatedBy);} }
        public static System.Windows.PropertyPath AdminCheckedOutByPath { get { return new System.Windows.PropertyPath(AdminCheckedOutBy);} }
        public static System.Windows.PropertyPath Documents_CommunicationsPath { get { return new System.Windows.PropertyPath(DocumentMetadata.Documents_Communications);} }
        public static System.Windows.PropertyPath ClientAgreementPath { get { return new System.Windows.PropertyPath(DocumentMetadata.ClientAgreement);} }
        public static System.Windows.PropertyPath LastModifiedOnPath { get { return new System.Windows.PropertyPath(LastModifiedOn);} }
        public static System.Windows.PropertyPath PhysicalFileCreatedOnPath { get { return new System.Windows.PropertyPath(PhysicalFileCreatedOn);} }
        public static System.Windows.PropertyPath FileExtensionPath { get { return new System.Windows.PropertyPath(FileExtension);} }
        public static System.Windows.PropertyPath CheckedOutByPath { get { return new System.Windows.PropertyPath(CheckedOutBy);} }
        public static System.Windows.PropertyPath IsLoadingPath { get { return new System.Windows.PropertyPath(IsLoading);} }
      
    }
}
