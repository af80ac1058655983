using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure
{
	/// <summary>
	/// Interface representing data manager facade for Document module.
	/// </summary>
    public interface IDocumentDataFacade : IBaseModuleFacade, IDisposable
    {
        /* Service methods: */
        /// <summary>
        /// Gets the document
        /// </summary>
        /// <param name="id">The Id</param>
        /// <param name="isCheckouted">Indicate which type of document to return; checkouted - true,not checkouted - false,
        /// both - null</param>
        /// <returns></returns>
        Document GetDocument(int id, bool? isCheckouted = null);

        /// <summary>
        /// Overload by node id; another overload takes a client id and a path.
        /// </summary>
        DocumentNode GetDocumentNode(int id);

        /// <summary>
        /// Saves either a new or a changed document node.
        /// </summary>
        void SaveDocumentNode(DocumentNode documentNode);

        /// <summary>
        /// Returns the top document node of the client.
        /// </summary>
        DocumentNode GetParentDocumentNodeForClient(int clientId);

        /// <summary>
        /// Returns the document together with its document node.
        /// </summary>
        Document GetDocumentWithDocumentNode(int id);

        /// <summary>
        /// Gets the document node by client id and path.
        /// </summary>
        /// <param name="clientId">The client id.</param>
        /// <param name="path">The path.</param>
        /// <returns></returns>
        DocumentNode GetDocumentNode(int clientId, string path);

        /// <summary>
        /// Returns only the direct children of the given node.
        /// </summary>
        IEnumerable<DocumentNode> GetDocumentSubNodes(int parentId);

        /// <summary>
        /// Returns the client's documents that the given person has checked out.
        /// </summary>
        IEnumerable<Document> GetCheckoutedDocuments(int clientId, int checkoutedById);

        /// <summary>
        /// Deletes a document by id, not by entity.
        /// </summary>
        void DeleteDocument(int id);

        /// <summary>
        /// Tells whether the administrator still has checked-out documents.
        /// </summary>
        bool HasAdminCheckoutedDocuments(int adminId);
    }
}
