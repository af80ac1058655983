/*
 * Reads documents and each client's DocumentNode folder tree from the constructor's context, and
 * marks document deletions. Queries for checked-out documents go through IDocumentDbFacade with
 * the same context. SaveDocumentNode is the one member that stores at once.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    /// <summary>
    /// Document rows and the DocumentNode tree on the facade's own context; changes are stored by
    /// Save.
    /// </summary>
    public class DocumentDataFacade : BaseModuleFacade, IDocumentDataFacade
    {
        private readonly IDocumentDbFacade documentDbFacade;

        public DocumentDataFacade(IUnityContainer container, IBureauDbContext context)
            : base(container, context)
        {
            this.documentDbFacade = container.Resolve<IDocumentDbFacade>();
        }

        /// <summary>With isCheckouted set, only a document in that checked-out state is returned.</summary>
        public Document GetDocument(int id, bool? isCheckouted = null)
        {
            // null applies no filter; a value must match: GetDocument(7, true) returns null when
            // document 7 is not checked out.
            return Context.Documents.FirstOrDefault(x => x.Id == id && (isCheckouted == null || x.IsCheckedOut == isCheckouted.Value));
        }

        public DocumentNode GetDocumentNode(int id)
        {
            return Context.DocumentNodes.SingleOrDefault(x => x.Id == id);
        }

        public void SaveDocumentNode(DocumentNode documentNode)
        {
            // A new node (Id 0 or less) is added only once: Local holds the entities the context
            // already tracks, so a second call before the save does not add it again.
            if (documentNode.Id <= 0 && !Context.DocumentNodes.Local.Contains(documentNode))
            {
                Context.DocumentNodes.Add(documentNode);
            }
            // Saves right away, and takes every pending change of the shared context with it.
            Save();
        }

        /// <summary>The client's root folder: the node without a parent.</summary>
        public DocumentNode GetParentDocumentNodeForClient(int clientId)
        {
            return Context.DocumentNodes.FirstOrDefault(x => x.ClientFk == clientId && x.ParentNodeFk == null);
        }

        public Document GetDocumentWithDocumentNode(int id)
        {
            // The string Include loads the document's node in the same query.
            return Context.Documents.Include("DocumentNode").SingleOrDefault(x => x.Id == id);
        }

        public DocumentNode GetDocumentNode(int clientId, string path)
        {
            // The path must match exactly; the first node with it is returned.
            return Context.DocumentNodes.FirstOrDefault(x => x.ClientFk == clientId && x.Path == path);
        }

        public IEnumerable<DocumentNode> GetDocumentSubNodes(int parentId)
        {
            // Returns only direct children, so deeper levels need one call per level.
            return Context.DocumentNodes.Where(x => x.ParentNodeFk == parentId).ToList();
        }

        public IEnumerable<Document> GetCheckoutedDocuments(int clientId, int checkoutedById)
        {
            return documentDbFacade.GetCheckoutedDocuments(Context, clientId, checkoutedById);
        }

        public void DeleteDocument(int id)
        {
            var document = Context.Documents.SingleOrDefault(x => x.Id == id);
            // An unknown id leaves the context unchanged.
            if (document != null)
            {
                Context.Documents.Remove(document);
            }
        }

        public bool HasAdminCheckoutedDocuments(int adminId)
        {
            // A row counts only when it is checked out and the given administrator checked it out.
            return Context.Documents.Any(x => x.IsCheckedOut && x.CheckedOutByFk == adminId);
        }
    }
}
