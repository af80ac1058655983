/*
 * Declares data access for client documents. It covers adding them, looking them up by client,
 * fiscal year, month or folder path, updating, moving, renaming and deleting them, recording
 * last-opened documents, listing checked-out documents and searching text. Only GetDocument and
 * GetCheckoutedDocuments take a caller's IBureauDbContext. The search methods return IQueryable so
 * callers can compose further.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Contexts;
using System.Linq;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Data.Services.DbFacades
{
    public interface IDocumentDbFacade
    {
        bool AddNewDocument(Document newDocument);

        List<Document> GetDocuments(int clientFk, int fiscalYearFk, int endMonth);

        List<Document> GetDocumentsByFolderPath(int clientId, string documentNodePath);

        /// <summary>
        /// Returns int? rather than int, so a lookup by relative path, file name and client can
        /// yield null instead of an id.
        /// </summary>
        int? GetDocumentId(string relativePath, string fileName, int clientId);

        bool UpdateDocument(
            int documentId,
            int newDocumentNodeId,
            string description,
            int adminId,
            int clientId,
            int? operationEndMonth);

        /// <summary>
        /// This overload has no newDocumentNodeId and no return value. The bool-returning overload
        /// above also takes the target node id.
        /// </summary>
        void UpdateDocument(
            int documentId,
            string description,
            int adminId,
            int clientId,
            int? operationEndMonth);

        Document UpdateDocumentName(
            int documentId,
            int adminId,
            string newDocumentName);

        void DeleteDocument(int documentId);

        /// <summary>
        /// As C# requires for out parameters, document is assigned by the implementation on every
        /// normal return, whatever the bool result.
        /// </summary>
        bool CheckIfDocumentExists(DocumentNode parentDocumentNode, string fileName, out Document document);

        bool CheckIfDocumentExists(string relativePath, string fileName, int clientId);

        void UpdateOrAddLastOpenedDocument(int administratorId, int documentId);

        Document GetDocument(IBureauDbContext context, int id);

        IEnumerable<Document> GetCheckoutedDocuments(IBureauDbContext context, int clientId, int checkoutedById);

        IEnumerable<Document> GetAllCheckoutedDocuments();

        IEnumerable<Document> GetMyClientsCheckoutedDocuments(IEnumerable<int> clientIds);

        IEnumerable<Document> GetMyOfficeCheckoutedDocuments(IEnumerable<int> officeId, IEnumerable<int> favoriteClientIds = null);

        /// <summary>
        /// Returns IQueryable, so nothing runs until the caller enumerates the result. Further
        /// filtering or paging composes into the same query.
        /// </summary>
        IQueryable<Document> SearchAllDocuments(string query);

        IQueryable<Document> SearchAllDocuments(IEnumerable<string> queries, SearchFlagsEnum flags);

        IQueryable<Document> SearchMyClientDocuments(string query, IEnumerable<int> clientIds);

        IQueryable<Document> SearchMyClientDocuments(IEnumerable<string> queries, IEnumerable<int> clientIds, bool includeInActiveClients);

        IQueryable<Document> SearchMyOFficeDocuments(
            string query,
            int officeId,
            IEnumerable<int> favoriteClientIds = null);

        /// <summary>
        /// This overload takes a set of office ids and an includeInActiveClients flag, where the
        /// single-query overload above takes one officeId. favoriteClientIds defaults to null in
        /// both.
        /// </summary>
        IQueryable<Document> SearchMyOFficeDocuments(
            IEnumerable<string> queries,
            IEnumerable<int> officeIds,
            bool includeInActiveClients,
            IEnumerable<int> favoriteClientIds = null);

        void RemoveSruFileMetaDataFromDb(int documentId, string fileExtension);
    }
}
