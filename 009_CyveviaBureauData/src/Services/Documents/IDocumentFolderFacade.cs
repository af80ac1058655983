/*
 * Declares the folder-tree contract for client documents, working on DocumentNode entities
 * alongside relative and full path strings. A client is identified by a uniqueClientId string in
 * most members, but by an int id in the existence and deletion checks and by a Person in
 * CreateNewFiscalYearNodeAndSubNodes, so check which form a member expects. Members that take an
 * IBureauDbContext run inside a context the caller supplies, which lets several calls share one
 * context; the others receive no context from the caller.
 */
using System.Collections.ObjectModel;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Data.Services.Documents
{
    public interface IDocumentFolderFacade
    {

        /// <summary>
        /// Gives back two results in one call: a string as the return value and the root
        /// DocumentNode through rootNode. isAllowedToApplyTemplateFolders is the caller's only
        /// switch over template folders here.
        /// </summary>
        string CreateNewFiscalYearNodeAndSubNodes(Person client, FiscalYear fiscalYear, bool isAllowedToApplyTemplateFolders, out DocumentNode rootNode);
        
        DocumentNode CreateNewYearFolder(string uniqueClientId, string nameOfYearFolder);
        
        /// <summary>
        /// Takes the selected path string and the selected node side by side.
        /// displayDialogIfFolderExists lets the caller choose dialog behaviour when the name is
        /// already in use.
        /// </summary>
        DocumentNode CreateNewRegularFolder(string uniqueClientId, string selectedDocumentPath,string folderNameToCreate, DocumentNode selectedDocumentNode, bool displayDialogIfFolderExists);
        
        /// <summary>
        /// newRelativePath is passed with the new name, so the caller supplies both. The last flag
        /// chooses between a dialog and a thrown exception.
        /// </summary>
        DocumentNode UpdateDocumentNodeName(string newFolderName, DocumentNode selecteddocumentNode, string newRelativePath, bool showDialogForExceptionInsteadOfThrowing);
        
        /// <summary>
        /// Works only on node ids and the new path string, so the caller must resolve both nodes to
        /// ids before calling.
        /// </summary>
        void UpdateDocumentNodeParentNode(int documentNodeId, int newParentNodeId, string newFolderPath);
        
        /// <summary>
        /// Returns one string and hands a second one out through folderPath.
        /// </summary>
        string GetFolderNameAndPath(string path,out string folderPath);
        
        /// <summary>
        /// The candidate year folders come back as an ObservableCollection, a collection type that
        /// raises change notifications, alongside the returned name.
        /// </summary>
        string GetNewYearFolderName(string uniqueClientId, out ObservableCollection<string> availableYearFolders);
        
        DocumentNode GetFiscalYearDocumentNode(string uniqueClientId, int fiscalYearId);
        
        /// <summary>
        /// parentDocumentNodeId is nullable, so a lookup can be made without a parent id.
        /// </summary>
        bool CheckIfDocumentNodeExists(int clientId, int? parentDocumentNodeId, string documentNodeName);
        
        bool CheckIfFiscalYearNodeIsExists(int clientId, string fiscalYearFolderName);
        
        bool CheckIfDocumentNodeHasDocuments(int documentNodeId);
        
        bool CheckAndShowIfFolderContainsOrphanedFiles(string relativePath);
        
        /// <summary>
        /// One call answers two questions: the return value, and the hasOrphanedFiles flag passed
        /// out.
        /// </summary>
        bool CheckIfFiscalYearHasDocuments(int clientFk, int fiscalYearFk, out bool hasOrphanedFiles);
        
        void DeletePhysicalFolders(List<string> folderPaths);
        
        /// <summary>
        /// canSave lets the caller decide whether this call may persist the context it was handed.
        /// </summary>
        void DeleteDocumentNode(IBureauDbContext context, int documentNodeId, bool canSave);
        
        List<string> GetDeletedDocumentNodesFullPath(IBureauDbContext context);
        
        /// <summary>
        /// If a call omits both trailing flags, isCopyFromPrevFiscalYear is false and
        /// isCreateFiscalYearSubFolders is true.
        /// </summary>
        string GetFiscalYearFolderPathWithCheck(string uniqueClientId, FiscalYear fiscalYear, out DocumentNode rootNode, bool isCopyFromPrevFiscalYear = false, bool isCreateFiscalYearSubFolders = true);
        
        /// <summary>
        /// This overload takes no context. The next one takes an IBureauDbContext for callers that
        /// already hold one.
        /// </summary>
        DocumentNode GetClientOperationParentNode(string uniqueClientId);
        
        DocumentNode GetClientOperationParentNode(IBureauDbContext context, string uniqueClientId);

        DocumentNode GetClientRootNode(string uniqueClientId);

        DocumentNode GetAttachmentsFromMailFolderWithCheckInDb(string uniqueClientId);

        string GetCheckPointFolderPathWithCheck(string uniqueClientId, FiscalYear fiscalYear,CheckPointType checkPointType, DocumentNode parentOperationDocumentNode, int? order);

        /// <summary>
        /// Passes out two orders. folderOrder is nullable and may be null. maxOrder is a plain int,
        /// so it always has a value on return.
        /// </summary>
        string GetOperationFolder(FiscalYear fiscalYear, OperationType operationType, int? operationInstanceOrder, out int? folderOrder, out int maxOrder);

        string GetOperationFolderWithOutFiscalYear(string uniqueClientId, OperationType operationType,DocumentNode documentNode, out DocumentNode operationNode,  int? operationTypeFk);

        string GetProgramFolderPathWithCheck(DocumentNode parentNode, out DocumentNode programDocumentNode, string folderName,  string uniqueClientId, int fiscalYearFk);

        bool CopyFromOldYearFolder(string uniqueClientIdentifier, string selectedYearFolderForCopy,string nameOfYearFolder);

        /// <summary>
        /// context defaults to null, so callers may leave it out.
        /// </summary>
        DocumentNode GetOperationFolderWithCheckInDb(string uniqueClientId, int parentNodeId,int? order, int? operationTypeFk, int? fiscalYearFk, IBureauDbContext context = null);
        
        DocumentNode GetDocumentProgramFolderWithCheckInDb(string uniqueClientId, int parentNodeId);
        
        DocumentNode GetArchiveFolderWithCheckInDb(string uniqueClientId, int parentNodeId);

        DocumentNode GetPenneoFolderWithCheckInDb(string uniqueClientId);
        
        string GetFullPath(string relativePath);
        
        string GetRelativePathWithOutClientId(string documentNodeRelativePath);
        
        DocumentNode GetChangeCompanyTypeFolderWithCheckInDb(string uniqueClientId, int parentNodeId);
        
        /// <summary>
        /// Both child-node members take a list, a parent node and a context, but in different
        /// argument orders: here the list comes first, and in GetAllChildNodes the context comes
        /// first.
        /// </summary>
        List<DocumentNode> GetChildNodes(List<DocumentNode> documentNodes,DocumentNode parentDocumentNode, IBureauDbContext context);
        
        List<DocumentNode> GetAllChildNodes(IBureauDbContext context, List<DocumentNode> childNodes, DocumentNode parentDocumentNode);
        
        DocumentNode GetDocumentNodeWithCheckInDb(string uniqueClientId, string folderName, DocumentNode parentDocumentNode, int? fiscalYearFk, bool isSystemDefined, bool isFolderTemplate);

        /// <summary>
        /// clientType defaults to PersonTypeEnum.Undefined when omitted.
        /// </summary>
        string GetDefaultFolderNameForOperationType(OperationType operationType, PersonTypeEnum clientType = PersonTypeEnum.Undefined);
        
        void CreateFiscalYearSubFoldersForOperationTypeWithCheck(string uniqueClientId, FiscalYear fiscalYear, OperationType operationType);

        void CheckAndDeleteOperationFolder(int clientId, int fiscalYearId, CommandType commandType);

        bool CheckRepositoryIsAccessible(IBureauDbContext context, string uniqueClientId);
    }
}
