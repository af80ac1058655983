/*
 * A static table of string keys for the document folder facade. Each value repeats its constant's
 * identifier exactly. The table covers names that IDocumentFolderFacade declares and names it does
 * not. Because constant names must be unique in a class, each key appears once.
 */
namespace Cyvevia.Bureau.Data.Services.Documents.Impl.Metadata
{
    public static class DocumentFolderFacadeMetadata
    {
        /// <summary>
        /// The first five entries, Log and four lower-case names, come before the method-name
        /// entries.
        /// </summary>
        public const string Log = "Log";
        public const string container = "container";
        public const string documentFacade = "documentFacade";
        public const string documentFolderDbFacade = "documentFolderDbFacade";
        public const string operationTypesRefDataBase = "operationTypesRefDataBase";
        /// <summary>
        /// From here down to GetClientOperationParentNode, the entries correspond to members of
        /// IDocumentFolderFacade.
        /// </summary>
        public const string CreateNewYearFolder = "CreateNewYearFolder";
        public const string CreateNewRegularFolder = "CreateNewRegularFolder";
        public const string UpdateDocumentNodeParentNode = "UpdateDocumentNodeParentNode";
        public const string UpdateDocumentNodeName = "UpdateDocumentNodeName";
        public const string GetFolderNameAndPath = "GetFolderNameAndPath";
        public const string GetNewYearFolderName = "GetNewYearFolderName";
        public const string GetFiscalYearDocumentNode = "GetFiscalYearDocumentNode";
        public const string DeleteDocumentNode = "DeleteDocumentNode";
        public const string CheckIfDocumentNodeHasDocuments = "CheckIfDocumentNodeHasDocuments";
        public const string CheckAndShowIfFolderContainsOrphanedFiles = "CheckAndShowIfFolderContainsOrphanedFiles";
        public const string CheckIfFiscalYearHasDocuments = "CheckIfFiscalYearHasDocuments";
        public const string CheckIfDocumentNodeExists = "CheckIfDocumentNodeExists";    
        public const string CheckIfFiscalYearNodeIsExists = "CheckIfFiscalYearNodeIsExists";
        public const string DeletePhysicalFolders = "DeletePhysicalFolders";
        public const string GetDeletedDocumentNodesFullPath = "GetDeletedDocumentNodesFullPath";
        public const string CheckAndDeleteOperationFolder = "CheckAndDeleteOperationFolder";
        public const string CreateFiscalYearSubFoldersForOperationTypeWithCheck = "CreateFiscalYearSubFoldersForOperationTypeWithCheck";
        public const string GetFiscalYearFolderPathWithCheck = "GetFiscalYearFolderPathWithCheck";
        public const string CreateNewFiscalYearNodeAndSubNodes = "CreateNewFiscalYearNodeAndSubNodes";
        /// <summary>
        /// CreateFiscalYearSubFolders, CreateFiscalYearSystemFolders, GetSystemFolders,
        /// GetDefaultProgramNameUsingCommandType and CopyFiscalYearDocumentNode are not among
        /// IDocumentFolderFacade's declared members.
        /// </summary>
        public const string CreateFiscalYearSubFolders = "CreateFiscalYearSubFolders";
        public const string CreateFiscalYearSystemFolders = "CreateFiscalYearSystemFolders";
        public const string GetSystemFolders = "GetSystemFolders";
        public const string GetDefaultFolderNameForOperationType = "GetDefaultFolderNameForOperationType";
        public const string GetDefaultProgramNameUsingCommandType = "GetDefaultProgramNameUsingCommandType";
        public const string CopyFiscalYearDocumentNode = "CopyFiscalYearDocumentNode";
        /// <summary>
        /// There is one key for this name, even though IDocumentFolderFacade declares two overloads
        /// under it.
        /// </summary>
        public const string GetClientOperationParentNode = "GetClientOperationParentNode";
        public const string GetClientRootNode = "GetClientRootNode";
        public const string GetAttachmentsFromMailFolderWithCheckInDb = "GetAttachmentsFromMailFolderWithCheckInDb";
        public const string GetCheckPointFolderPathWithCheck = "GetCheckPointFolderPathWithCheck";
        public const string GetOperationFolder = "GetOperationFolder";
        public const string GetOperationFolderWithOutFiscalYear = "GetOperationFolderWithOutFiscalYear";
        public const string GetProgramFolderPathWithCheck = "GetProgramFolderPathWithCheck";
        /// <summary>
        /// GetProgramDocumentNodeWithCheck and GetProgramDocumentNode do not appear in
        /// IDocumentFolderFacade.
        /// </summary>
        public const string GetProgramDocumentNodeWithCheck = "GetProgramDocumentNodeWithCheck";
        public const string GetProgramDocumentNode = "GetProgramDocumentNode";
        public const string GetDocumentProgramFolderWithCheckInDb = "GetDocumentProgramFolderWithCheckInDb";
        /// <summary>
        /// CreatePhysicalFolderWithCheck is also absent from IDocumentFolderFacade.
        /// </summary>
        public const string CreatePhysicalFolderWithCheck = "CreatePhysicalFolderWithCheck";
        public const string CopyFromOldYearFolder = "CopyFromOldYearFolder";
        public const string GetRelativePathWithOutClientId = "GetRelativePathWithOutClientId";
        /// <summary>
        /// GetSubFolderName, GetFiscalYearFolderWithCheckInDb, GetFiscalYearNodeName and
        /// GetNodeName do not appear in IDocumentFolderFacade.
        /// </summary>
        public const string GetSubFolderName = "GetSubFolderName";
        public const string GetFiscalYearFolderWithCheckInDb = "GetFiscalYearFolderWithCheckInDb";
        public const string GetFiscalYearNodeName = "GetFiscalYearNodeName";
        public const string GetNodeName = "GetNodeName";
        public const string GetOperationFolderWithCheckInDb = "GetOperationFolderWithCheckInDb";
        public const string GetArchiveFolderWithCheckInDb = "GetArchiveFolderWithCheckInDb";
        public const string GetChangeCompanyTypeFolderWithCheckInDb = "GetChangeCompanyTypeFolderWithCheckInDb";
        public const string GetDocumentNodeWithCheckInDb = "GetDocumentNodeWithCheckInDb";
        /// <summary>
        /// Apart from GetFullPath, every entry from here to the end of the class is absent from
        /// IDocumentFolderFacade.
        /// </summary>
        public const string CreateFolder = "CreateFolder";
        public const string GetFullPath = "GetFullPath";
        public const string GetChangeCompanyTypeFolderFullPath = "GetChangeCompanyTypeFolderFullPath";
        public const string GetChangeCompanyTypeFolderRelativePath = "GetChangeCompanyTypeFolderRelativePath";
        public const string GetDocumentRootPath = "GetDocumentRootPath";
        public const string GetOperationRootPath = "GetOperationRootPath";
        public const string GetDocumentProgramRootPath = "GetDocumentProgramRootPath";
        public const string GetArchiveRootPath = "GetArchiveRootPath";
        public const string GetMatchingSubFolders = "GetMatchingSubFolders";
        public const string ReplaceFirst = "ReplaceFirst";
        /// <summary>
        /// The lower-case c is part of the value. A case-sensitive comparison treats this as a
        /// different string from one with a capital C.
        /// </summary>
        public const string UpdatechildNodesRelativePath = "UpdatechildNodesRelativePath";
        public const string UpdateRelativePath = "UpdateRelativePath";
        /// <summary>
        /// GetAllChildNodes and GetChildNodes close the table. Both match IDocumentFolderFacade
        /// members.
        /// </summary>
        public const string GetAllChildNodes = "GetAllChildNodes";
        public const string GetChildNodes = "GetChildNodes";
    }
}
