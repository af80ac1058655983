/*
 * A static table of thirty-seven string keys. Each key names a member of IDocumentFolderFacade and
 * appears in the same order as that interface's declarations. Every entry also appears in
 * DocumentFolderFacadeMetadata with the same value.
 */
namespace Cyvevia.Bureau.Data.Services.Documents.Metadata
{
    public static class IDocumentFolderFacadeMetadata
    {
        public const string CreateNewFiscalYearNodeAndSubNodes = "CreateNewFiscalYearNodeAndSubNodes";
        public const string CreateNewYearFolder = "CreateNewYearFolder";
        public const string CreateNewRegularFolder = "CreateNewRegularFolder";
        public const string UpdateDocumentNodeName = "UpdateDocumentNodeName";
        public const string UpdateDocumentNodeParentNode = "UpdateDocumentNodeParentNode";
        public const string GetFolderNameAndPath = "GetFolderNameAndPath";
        public const string GetNewYearFolderName = "GetNewYearFolderName";
        public const string GetFiscalYearDocumentNode = "GetFiscalYearDocumentNode";
        public const string CheckIfDocumentNodeExists = "CheckIfDocumentNodeExists";
        public const string CheckIfFiscalYearNodeIsExists = "CheckIfFiscalYearNodeIsExists";
        public const string CheckIfDocumentNodeHasDocuments = "CheckIfDocumentNodeHasDocuments";
        public const string CheckAndShowIfFolderContainsOrphanedFiles = "CheckAndShowIfFolderContainsOrphanedFiles";
        public const string CheckIfFiscalYearHasDocuments = "CheckIfFiscalYearHasDocuments";
        public const string DeletePhysicalFolders = "DeletePhysicalFolders";
        public const string DeleteDocumentNode = "DeleteDocumentNode";
        public const string GetDeletedDocumentNodesFullPath = "GetDeletedDocumentNodesFullPath";
        public const string GetFiscalYearFolderPathWithCheck = "GetFiscalYearFolderPathWithCheck";
        /// <summary>
        /// One key serves both GetClientOperationParentNode overloads.
        /// </summary>
        public const string GetClientOperationParentNode = "GetClientOperationParentNode";
        public const string GetClientRootNode = "GetClientRootNode";
        public const string GetAttachmentsFromMailFolderWithCheckInDb = "GetAttachmentsFromMailFolderWithCheckInDb";
        public const string GetCheckPointFolderPathWithCheck = "GetCheckPointFolderPathWithCheck";
        public const string GetOperationFolder = "GetOperationFolder";
        public const string GetOperationFolderWithOutFiscalYear = "GetOperationFolderWithOutFiscalYear";
        public const string GetProgramFolderPathWithCheck = "GetProgramFolderPathWithCheck";
        public const string CopyFromOldYearFolder = "CopyFromOldYearFolder";
        public const string GetOperationFolderWithCheckInDb = "GetOperationFolderWithCheckInDb";
        public const string GetDocumentProgramFolderWithCheckInDb = "GetDocumentProgramFolderWithCheckInDb";
        public const string GetArchiveFolderWithCheckInDb = "GetArchiveFolderWithCheckInDb";
        public const string GetFullPath = "GetFullPath";
        public const string GetRelativePathWithOutClientId = "GetRelativePathWithOutClientId";
        public const string GetChangeCompanyTypeFolderWithCheckInDb = "GetChangeCompanyTypeFolderWithCheckInDb";
        public const string GetChildNodes = "GetChildNodes";
        public const string GetAllChildNodes = "GetAllChildNodes";
        public const string GetDocumentNodeWithCheckInDb = "GetDocumentNodeWithCheckInDb";
        public const string GetDefaultFolderNameForOperationType = "GetDefaultFolderNameForOperationType";
        public const string CreateFiscalYearSubFoldersForOperationTypeWithCheck = "CreateFiscalYearSubFoldersForOperationTypeWithCheck";
        public const string CheckAndDeleteOperationFolder = "CheckAndDeleteOperationFolder";
    }
}
