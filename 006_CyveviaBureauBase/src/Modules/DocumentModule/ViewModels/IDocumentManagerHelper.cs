/*
 * Contract for handling a client's documents. The Process methods take dropped files or a list of
 * paths and place them under a destination path and parent node for a client and an admin id,
 * returning a DocumentNode; CopyFile returns the created Document. The other members open
 * documents and answer yes/no checks, and FoldersHasChanges is read/write state on the helper.
 */
using Cyvevia.Bureau.DragDrop;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels
{
    public interface IDocumentManagerHelper
    {
        bool FoldersHasChanges { get; set; }

        DocumentNode ProcessAllFilesDropData(DropInfo dropInfo, string destinationPath, int clientId, DocumentNode parentNode, int adminId);
        DocumentNode ProcessAllFilesCopyData(System.Collections.Generic.IList<string> paths, string destinationPath, int clientId, DocumentNode parentNode, int adminId);
        /// <summary>
        /// Optional-parameter defaults are compiled into each caller, so changing the null default
        /// here only takes effect once callers are rebuilt.
        /// </summary>
        void OpenDocument(Document document, string analyticNamePrefix, System.Action deleteFileIfEmptyAction = null);
        /// <summary>
        /// Overload by full path; removeReadOnlyFlag defaults to true, so a call that omits it
        /// passes true.
        /// </summary>
        void OpenDocument(string fullPath, bool removeReadOnlyFlag = true);
        bool CheckSsn(string fileName, int clientId, System.Collections.Generic.Dictionary<string, string> dictionaryMetaData);
        DocumentNode ProcessNjFilesDropData(DropInfo dropInfo, string destinationPath, int clientId, DocumentNode parentNode, int adminId, Document selectedDocumentObject);
        DocumentNode ProcessSingleFileDragDropData(string filePath, string destinationPath, int clientId, DocumentNode parentNode, int adminId, Document selectedDocumentObject, bool isProcessFileWithInBureau = false);
        /// <summary>
        /// endMonth is nullable, so callers may pass null; renameIfFileExists is false when
        /// omitted.
        /// </summary>
        Document CopyFile(string destinationFileName, string fileName, DocumentNode parentNode, string filePath, int adminId, int clientId, int? endMonth, bool renameIfFileExists = false);
        bool CheckIfDocumentIsCheckOut(string filePath, Document document);
        bool CheckIfFiscalYearNodeHasWKDocuments(int clientFk, int parentDocumentNodeId, string documentNodename);
        bool IsPenneoNodeOrSubNode(DocumentNode documentNode);
    }
}
