/*
 * Declares operations on a client's DocumentNode folder tree. These include existence checks,
 * lookups by id, path, name, parent or fiscal year, creation, moving, renaming, deleting a node
 * and its children, and a call taking a full physical path. Parent and fiscal year ids are int? in
 * several signatures, so callers may pass null there. Only the delete calls and one
 * GetDocumentNode overload take the caller's context.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Data.Services.DbFacades
{
    public interface IDocumentFolderDbFacade
    {
        bool CheckIfDocumentNodeExists(int clientId, int? parentDocumentNodeId, string documentNodename);

        bool CheckIfDocumentNodeHasDocuments(int documentNodeId);

        DocumentNode GetDocumentNodeById(int documentNodeId);

        DocumentNode GetDocumentNode(int clientFk, string path);

        /// <summary>
        /// Of the GetDocumentNode overloads, only this one takes an IBureauDbContext. Its
        /// parentNodeId is a plain int, while the six-argument overload accepts a null parent.
        /// </summary>
        DocumentNode GetDocumentNode(IBureauDbContext context, int clientFk, string nodeName, string path, int parentNodeId, int? fiscalYearFk);

        DocumentNode GetDocumentNode(int clientFk, string nodeName, string path, int parentNodeFk, int? fiscalYearFk);

        DocumentNode GetDocumentNode(int clientFk, int? fiscalYearFk, int? parentNodeFk);

        DocumentNode GetDocumentNode(
            string folderName,
            int? parentNodeId,
            int clientFk,
            string nodePath,
            int? fiscalYearFk,
            bool isSystemDefined);

        DocumentNode GetDocumentNodeByNameAndParentId(
            string folderName,
            int? parentNodeId,
            int clientFk,
            string nodePath);

        DocumentNode GetDocumentNodeByName(int clientFk, string foldername, int? fiscalYearFk);

        DocumentNode GetProgramDocumentNode(int clientId, int parentNodeId, string programFolderName);

        List<DocumentNode> GetChildDocumentNodes(int parentDocumentNodeId);

        void AddNewDocumentNode(DocumentNode documentNode);

        DocumentNode UpdateDocumentNode(int documentNodeId, int newParentNodeId, string folderPath);

        DocumentNode UpdateDocumentNodeName(string newFolderName, DocumentNode documentNode, string newRelativePath);

        /// <summary>
        /// Both delete calls take the caller's context and a canSave flag, so a node and its
        /// children can be removed on one shared context.
        /// </summary>
        void DeleteDocumentNode(IBureauDbContext context, int documentNodeId, bool canSave);

        void DeleteAllChildNodes(IBureauDbContext context, DocumentNode documentNode, bool canSave);

        Person GetPersonbyId(int clientId);

        bool CheckIfFiscalYearHasDocuments(int clientFk, int fiscalYearFk);

        /// <summary>
        /// Besides the returned node, previousFiscalYear is assigned on every normal return, as an
        /// out parameter must be. currentFiscalYearFk may be null.
        /// </summary>
        DocumentNode GetPrevYearDocumentNode(int clientFk, int? currentFiscalYearFk, int parentNodeId, out FiscalYear previousFiscalYear);

        /// <summary>
        /// Takes an existing List of nodes and also returns a List, so callers should not assume
        /// the returned list is a different instance from documentNodes.
        /// </summary>
        List<DocumentNode> GetAllChildNodes(List<DocumentNode> documentNodes, DocumentNode parentDocumentNode, IBureauDbContext context);

        void DeletePhysicalFolder(string fullPath);

        DocumentNode UpdateDocumentNodeToBeSystemDefined(DocumentNode documentNode);
    }
}
