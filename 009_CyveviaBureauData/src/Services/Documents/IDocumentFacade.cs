using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Contexts;
using System.IO;

namespace Cyvevia.Bureau.Data.Services.Documents
{
    /// <summary>
    /// Contract for document paths, names and physical file checks on disk.
    /// </summary>
    public interface IDocumentFacade
    {
        /// <summary>
        /// i is a counter, presumably used to build a new name when the file name is taken; the
        /// chosen name comes back in newDocumentName.
        /// </summary>
        void GetFileNameWithCheck(DocumentNode parentDocumentNode, FileInfo fileInfo,
            string parentDirectoryPath,
            string newfileName, int i, out string newDocumentName);

        bool CheckIfDocumentExistsInDb(string fullPath);

        /// <summary>
        /// Gets the full path of the document in the file system.
        /// </summary>
        /// <param name="documentNodePath">The document node path.</param>
        /// <param name="clientFk">The client fk.</param>
        /// <param name="fileName">Name of the file.</param>
        string GetDocumentPath(string documentNodePath, int clientFk,
            string fileName);
        /// <summary>
        /// Overload without a client id, so the path comes only from the node path and file name.
        /// </summary>
        string GetDocumentPath(string documentNodePath, string fileName);

        string GetDocumentPath(Document document);
        /// <summary>
        /// Overload that resolves the path within a caller-supplied context.
        /// </summary>
        string GetDocumentPath(IBureauDbContext context, Document document);

        /// <summary>
        /// Gets the full path of the backed-up document in the file system.
        /// </summary>
        /// <param name="document">The document to create a backup path for.</param>
        string GetBackUpFilePath(Document document);

        /// <summary>
        /// Retrieve the names of all documents saved.
        /// </summary>
        /// <returns>A list of document names</returns>
        List<string> GetDocumentNames(string extension, int clientFk, int fiscalYearFk, string periodDescription);

        /// <summary>
        /// Names are filtered by extension within a single folder path of the client.
        /// </summary>
        List<string> GetDocumentNamesByFolderPath(string extension, int clientId, string documentNodePath);

        /// <summary>
        /// Gets the document id, if one exists.
        /// </summary>
        /// <param name="fullPath">The document name.</param>
        int? GetDocumentIdByFullPath(string fullPath);

        Document UpdateDocumentName(int documentId, int adminId, 
            string newDocumentName, string oldDocumentFullPath, string newDocumentFullPath);

        /// <summary>
        /// Lets callers treat an empty file differently from one with content.
        /// </summary>
        bool IsFileEmpty(string filePath);

        /// <summary>
        /// The several IsFileInUse variants differ in the access they try to open the file with;
        /// pick the one that matches how the file will be used next.
        /// </summary>
        bool IsFileInUseBadMethodToCopy(string filePath);

        bool IsFileInUseBadMethod(string filePath);

        bool IsFileLocked(string filePath);

        /// <summary>
        /// The inverse of GetDocumentPath: the full path is split into a relative path, a file name
        /// and a client id.
        /// </summary>
        void SplitFullPath(string fullPath, out string relativePath, out string fileName, out int clientId);

        /// <summary>
        /// Deletes the physical file stored on disk.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        bool DeletePhysicalFile(string filePath);

        /// <summary>
        /// TouchFile sets the file's created date on disk to the value passed in.
        /// </summary>
        bool IsFileInUseBadMethodWithReadWriteAccess(string filePath); void TouchFile(string filePath, DateTime createdDate);

        /// <summary>
        /// Gets the root document folder for a person, by id.
        /// </summary>
        string GetPersonDocumentRoot(int personId);
    }
}
