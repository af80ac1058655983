/*
 * Reads and changes document records in the bureau database through contexts resolved from the
 * Unity container. Most public methods resolve their own IBureauDbContext, work inside a using
 * block and dispose it before returning. GetDocument and GetCheckoutedDocuments use a context that
 * the caller passes in and still owns. The search methods share one pattern: blank terms are
 * dropped, the rest are trimmed, and a document must contain every remaining term. Deletion and
 * SRU cleanup hand the SRU metadata work to a task resolved from the same container, running on
 * the same context as the rest of the change.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Documents.Tasks;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    /// <summary>
    ///     The Document DB facade implementation.
    /// </summary>
    public class DocumentDbFacade : IDocumentDbFacade
    {
        #region Fields

        /// <summary>
        ///     The configurator.
        /// </summary>
        private readonly IUnityContainer configurator;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="DocumentDbFacade" /> class.
        /// </summary>
        /// <param name="configurator">
        ///     The configurator.
        /// </param>
        public DocumentDbFacade(IUnityContainer configurator)
        {
            // The container is the only state the facade keeps; contexts, tasks and the entity
            // factory are all resolved from it when a call needs them.
            this.configurator = configurator;
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        ///     The add new document.
        /// </summary>
        /// <param name="newDocument">
        ///     The new document.
        /// </param>
        /// <returns>
        ///     Document create status.
        /// </returns>
        public bool AddNewDocument(Document newDocument)
        {
            // Any exception from the add or the save, including database constraint failures, is
            // swallowed and reported only as false, so callers cannot tell why the insert failed.
            try
            {
                using (var context = this.configurator.Resolve<IBureauDbContext>())
                {
                    // Add only attaches the entity; nothing reaches the database until SaveChanges
                    // on the next line succeeds.
                    context.Documents.Add(newDocument);
                    context.SaveChanges();

                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        public List<Document> GetDocuments(int clientFk, int fiscalYearFk, int endMonth)
        {
            using (IBureauDbContext context = this.configurator.Resolve<IBureauDbContext>())
            {
                // Only the node query is filtered in the database by client and fiscal year; the
                // end-month filter below runs in memory over each node's Documents collection.
                var documentNodes = context.DocumentNodes.Where(x => x.ClientFk == clientFk && x.FiscalYearFk == fiscalYearFk).ToList();
                var allDocuments = new List<Document>();

                foreach (var documentNode in documentNodes)
                {
                    // Documents whose OperationEndMonth is null never equal endMonth, so they are
                    // left out.
                    allDocuments.AddRange(documentNode.Documents.Where(document => document.OperationEndMonth == endMonth));
                }

                return allDocuments;
            }
        }

        public List<Document> GetDocumentsByFolderPath(int clientId, string documentNodePath)
        {
            using (IBureauDbContext context = this.configurator.Resolve<IBureauDbContext>())
            {
                // The client filter runs in SQL, but ToList then pulls all of that client's nodes
                // into memory so that the path can be compared with the current culture, ignoring
                // case; for example "Tax/Report" and "tax/report" name the same folder.
                var documentNodes = context.DocumentNodes.Where(x => x.ClientFk == clientId).ToList().Where(x => x.Path.Equals(documentNodePath, StringComparison.CurrentCultureIgnoreCase));
                var allDocuments = new List<Document>();

                foreach (var documentNode in documentNodes)
                {
                    // Every matching node adds all of its documents; if more than one node shares
                    // the path, the result holds the documents of each such node.
                    allDocuments.AddRange(documentNode.Documents);
                }

                return allDocuments;
            }
        }

        public Document GetDocument(IBureauDbContext context, int id)
        {
            // Returns null when no document has the id, and throws if the id matches more than one
            // row; the DocumentNode is loaded eagerly along with it.
            return context.Documents.Include(x => x.DocumentNode).SingleOrDefault(x => x.Id == id);
        }

        public IEnumerable<Document> GetCheckoutedDocuments(IBureauDbContext context, int clientId, int checkoutedById)
        {
            // A document is returned only when all three conditions hold, so a record that still
            // names the user in CheckedOutByFk but has IsCheckedOut false is left out.
            return context.Documents.Where(x => x.ClientFk == clientId && x.CheckedOutByFk == checkoutedById && x.IsCheckedOut)
                          .Include(x => x.DocumentNode).ToList();
        }

        public IEnumerable<Document> GetAllCheckoutedDocuments()
        {
            using (var context = this.configurator.Resolve<IBureauDbContext>())
            {
                // Lists checked-out documents of every client and every user, with their nodes
                // loaded.
                return context.Documents.Where(x => x.IsCheckedOut).Include(x => x.DocumentNode).ToList();
            }
        }

        public IEnumerable<Document> GetMyClientsCheckoutedDocuments(IEnumerable<int> clientIds)
        {
            using (var context = this.configurator.Resolve<IBureauDbContext>())
            {
                // The id list is turned into an IN test by the query provider; an empty list
                // matches no document.
                return context.Documents.Where(x => x.IsCheckedOut && clientIds.Contains(x.ClientFk))
                              .Include(x => x.DocumentNode).ToList();
            }
        }

        public IEnumerable<Document> GetMyOfficeCheckoutedDocuments(IEnumerable<int> officeIds, IEnumerable<int> favoriteClientIds = null)
        {
            // A null favourites list becomes an empty sequence, so that the Contains test below
            // still has a sequence to check against.
            favoriteClientIds = favoriteClientIds == null ? Enumerable.Empty<int>() : favoriteClientIds;

            using (var context = this.configurator.Resolve<IBureauDbContext>())
            {
                // A document is kept when it is checked out and either its client's office is one
                // of officeIds or its client is a favourite; a client with no office can match
                // only as a favourite.
                return context.Documents
                              .Where(x => x.IsCheckedOut && ((x.Person.OfficeFk.HasValue && officeIds.Contains(x.Person.OfficeFk.Value)) || favoriteClientIds.Contains(x.ClientFk)))
                              .Include(x => x.DocumentNode).ToList();
            }
        }

        /// <summary>
        ///     The search all documents.
        /// </summary>
        /// <param name="query">
        ///     The query.
        /// </param>
        /// <returns>
        ///     The searched documents.
        /// </returns>
        public IQueryable<Document> SearchAllDocuments(string query)
        {
            using (var context = this.configurator.Resolve<IBureauDbContext>())
            {
                // Matches documents whose FileName contains the whole query as one substring; the
                // query is not split into terms.
                return context.Documents.Where(x => x.FileName.Contains(query)).Include(x => x.DocumentNode);
            }
        }

        public IQueryable<Document> SearchAllDocuments(IEnumerable<string> queries, SearchFlagsEnum flags)
        {
            // Blank entries are dropped and the rest trimmed; for example ["  tax ", "", "report"]
            // becomes ["tax", "report"].
            var tempQueries = queries.Where(x => string.IsNullOrWhiteSpace(x) == false).Select(x => x.Trim()).ToArray();
            if (tempQueries.Length == 0)
            {
                // With no usable term the caller gets an empty result instead of every document.
                return new List<Document>().AsQueryable();
            }

            using (var context = this.configurator.Resolve<IBureauDbContext>())
            {
                // The flags are read into locals before the query is built, so the expression
                // tests plain booleans, not flag calls.
                var includeInactive = flags.IsSet(SearchFlagsEnum.IncludeInactive);
                var includeClientName = flags.IsSet(SearchFlagsEnum.IncludeClientName);
                // Each term must match (All), but one term may match either the file name or, when
                // client names are included, the first, last or company name; with ["tax",
                // "report"] a file named "tax report.pdf" matches, while "tax.pdf" matches only if
                // the client's name contains "report".
                return context.Documents
                              .Where(
                                  x => (includeInactive || x.Person.IsActiveClient)
                                       && tempQueries.All(
                                           q =>
                                           x.FileName.Contains(q) ||
                                           (includeClientName &&
                                            (x.Person.FirstName != null && x.Person.FirstName.Contains(q) ||
                                             x.Person.LastName != null && x.Person.LastName.Contains(q) ||
                                             x.Person.CompanyName != null && x.Person.CompanyName.Contains(q)))))
                              .Include(x => x.DocumentNode);
            }
        }

        public IQueryable<Document> SearchMyClientDocuments(string query, IEnumerable<int> clientIds)
        {
            using (var context = this.configurator.Resolve<IBureauDbContext>())
            {
                // Single-substring search restricted to the given clients; unlike the multi-term
                // overload it has no active-client filter, so inactive clients' documents are
                // included too.
                return context.Documents.Where(x => x.FileName.Contains(query) && clientIds.Contains(x.ClientFk))
                              .Include(x => x.DocumentNode);
            }
        }

        public IQueryable<Document> SearchMyClientDocuments(IEnumerable<string> queries, IEnumerable<int> clientIds, bool includeInActiveClients)
        {
            var tempQueries = queries.Where(x => string.IsNullOrWhiteSpace(x) == false).Select(x => x.Trim()).ToArray();
            // A null or empty client list, or no usable term, returns an empty result instead of
            // searching.
            if (clientIds == null || !clientIds.Any() || tempQueries.Length == 0)
            {
                return new List<Document>().AsQueryable();
            }

            using (var context = this.configurator.Resolve<IBureauDbContext>())
            {
                // Inactive clients are skipped unless includeInActiveClients is true, and every
                // term must appear in the file name; client names are not searched here.
                return context.Documents.Where(x => (includeInActiveClients || x.Person.IsActiveClient) && clientIds.Contains(x.ClientFk) &&
                                                    tempQueries.All(q => x.FileName.Contains(q)))
                              .Include(x => x.DocumentNode);
            }
        }

        public IQueryable<Document> SearchMyOFficeDocuments(string query, int officeId, IEnumerable<int> favoriteClientIds = null)
        {
            favoriteClientIds = favoriteClientIds == null ? Enumerable.Empty<int>() : favoriteClientIds;

            using (var context = this.configurator.Resolve<IBureauDbContext>())
            {
                // Compares the client's nullable OfficeFk with a single officeId, so clients with
                // no office match only through the favourites list.
                return
                    context.Documents.Where(
                               x =>
                               x.FileName.Contains(query) &&
                               (x.Person.OfficeFk == officeId || favoriteClientIds.Contains(x.ClientFk))).Include(
                               x => x.DocumentNode);
            }
        }

        public IQueryable<Document> SearchMyOFficeDocuments(IEnumerable<string> queries, IEnumerable<int> officeIds, bool includeInActiveClients,
                                                            IEnumerable<int> favoriteClientIds = null)
        {
            var tempQueries = queries.Where(x => string.IsNullOrWhiteSpace(x) == false).Select(x => x.Trim()).ToArray();
            // A null or empty office list, or no usable term, short-circuits to an empty result.
            if (officeIds == null || !officeIds.Any() || tempQueries.Length == 0)
            {
                return new List<Document>().AsQueryable();
            }

            // The ids are cast to int? so that Contains can be compared directly with the nullable
            // Person.OfficeFk; a null OfficeFk equals none of them.
            var nullableOfficeIds = (officeIds ?? Enumerable.Empty<int>()).Cast<Nullable<int>>();
            favoriteClientIds = favoriteClientIds ?? Enumerable.Empty<int>();

            using (var context = this.configurator.Resolve<IBureauDbContext>())
            {
                // A document must belong to an allowed client (active, unless inactive clients are
                // included), sit in one of the offices or belong to a favourite client, and
                // contain every term in its file name.
                return context.Documents.Where(
                    x =>
                    (includeInActiveClients || x.Person.IsActiveClient) &&
                    (nullableOfficeIds.Contains(x.Person.OfficeFk) || favoriteClientIds.Contains(x.ClientFk)) &&
                    tempQueries.All(q => x.FileName.Contains(q))).Include(x => x.DocumentNode);
            }
        }

        public void RemoveSruFileMetaDataFromDb(int documentId, string fileExtension)
        {
            using (var context = this.configurator.Resolve<IBureauDbContext>())
            {
                // The task receives the context created here and true as its last argument,
                // whereas DeleteDocument passes false to the same task.
                var deleteSruFileMetaDataFromDb = this.configurator.Resolve<IDeleteSruFileMetaDataFromDbTask>();
                deleteSruFileMetaDataFromDb.Do(context, documentId, fileExtension, true);
            }
        }

        /// <summary>
        ///     The get document id.
        /// </summary>
        /// <param name="relativePath">
        ///     The relative path.
        /// </param>
        /// <param name="fileName">
        ///     The file name.
        /// </param>
        /// <param name="clientId">
        ///     The client id.
        /// </param>
        /// <returns>
        ///     The id.
        /// </returns>
        public int? GetDocumentId(string relativePath, string fileName, int clientId)
        {
            using (var context = this.configurator.Resolve<IBureauDbContext>())
            {
                // Loads all of the client's documents together with their nodes, so that both name
                // and path can be compared in memory with the current culture, ignoring case.
                var documents = context.Documents.Include(x => x.DocumentNode).Where(x => x.ClientFk == clientId).ToList();

                // SingleOrDefault throws when two documents of the client share a name and path,
                // ignoring case. Because the Id is selected as int?, a missing document yields
                // null.
                return
                    documents.Where(
                        x =>
                        x.ClientFk == clientId && x.FileName.Equals(fileName, StringComparison.CurrentCultureIgnoreCase) &&
                        x.DocumentNode.Path.Equals(relativePath, StringComparison.CurrentCultureIgnoreCase)).Select(x => (int?)x.Id).
                        SingleOrDefault();
            }
        }

        /// <summary>
        ///     The update document description.
        /// </summary>
        /// <param name="documentId">
        ///     The document id.
        /// </param>
        /// <param name="description">
        ///     The description.
        /// </param>
        /// <param name="adminId">
        ///     The admin id.
        /// </param>
        /// <param name="clientId">
        ///     The client id.
        /// </param>
        /// <param name="operationEndMonth">
        ///     The operation End Month.
        /// </param>
        public void UpdateDocument(int documentId, string description, int adminId, int clientId, int? operationEndMonth)
        {
            using (var context = this.configurator.Resolve<IBureauDbContext>())
            {
                // An unknown id leaves document null, nothing is changed, and SaveChanges then
                // runs with no pending edits.
                var document = context.Documents.SingleOrDefault(d => d.Id == documentId);

                if (document != null)
                {
                    // An empty or null description keeps the stored one, but a null
                    // operationEndMonth does overwrite the stored value with null.
                    if (string.IsNullOrEmpty(description) == false) { document.Description = description; }
                    document.LastUpdatedBy = adminId;
                    // Timestamps use local server time from DateTime.Now.
                    document.UpdatedOn = DateTime.Now;
                    // The document is moved to clientId every time, even if only the description
                    // was meant to change.
                    document.ClientFk = clientId;
                    document.OperationEndMonth = operationEndMonth;
                }

                context.SaveChanges();
            }
        }

        /// <summary>
        ///     The update document.
        /// </summary>
        /// <param name="documentId">
        ///     The document id.
        /// </param>
        /// <param name="newDocumentNodeId">
        ///     The new document node id.
        /// </param>
        /// <param name="description">
        ///     The description.
        /// </param>
        /// <param name="adminId">
        ///     The admin id.
        /// </param>
        /// <param name="clientId">
        ///     The client id.
        /// </param>
        /// <returns>
        ///     The status.
        /// </returns>
        public bool UpdateDocument(int documentId, int newDocumentNodeId, string description, int adminId, int clientId, int? operationEndMonth)
        {
            try
            {
                using (var context = this.configurator.Resolve<IBureauDbContext>())
                {
                    // Same update as the void overload, but it also moves the document to
                    // newDocumentNodeId and saves only when the document exists.
                    var document = context.Documents.SingleOrDefault(d => d.Id == documentId);

                    if (document != null)
                    {
                        document.DocumentNodeFk = newDocumentNodeId;
                        if (string.IsNullOrEmpty(description) == false) { document.Description = description; }
                        document.LastUpdatedBy = adminId;
                        document.UpdatedOn = DateTime.Now;
                        document.ClientFk = clientId;
                        document.OperationEndMonth = operationEndMonth;
                        context.SaveChanges();
                    }

                    // True is returned for an unknown id as well; false means only that an
                    // exception was thrown and swallowed.
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The update document name.
        /// </summary>
        /// <param name="documentId">
        /// The document id.
        /// </param>
        /// <param name="adminId">
        /// The admin id.
        /// </param>
        /// <param name="newDocumentName">
        /// New Name of the document
        /// </param>
        /// <returns>
        /// The updated document.
        /// </returns>
        public Document UpdateDocumentName(int documentId, int adminId, string newDocumentName)
        {
            try
            {
                using (var context = this.configurator.Resolve<IBureauDbContext>())
                {
                    var document = context.Documents.SingleOrDefault(d => d.Id == documentId);

                    // When the id is unknown nothing is changed and the method returns null;
                    // callers must check for it.
                    if (document != null)
                    {
                        document.FileName = newDocumentName;
                        document.LastUpdatedBy = adminId;
                        document.UpdatedOn = DateTime.Now;
                    }

                    context.SaveChanges();

                    return document;
                }
            }
            catch (Exception exception)
            {
                // Lookup or save failures are rethrown wrapped, with the original exception kept
                // as the inner one.
                throw new Exception("Error updating documentname", exception);
            }
        }

        public void DeleteDocument(int documentId)
        {
            using (var context = this.configurator.Resolve<IBureauDbContext>())
            {
                var document = context.Documents.SingleOrDefault(d => d.Id == documentId);

                if (document != null)
                {

                    // Link rows to communications are removed explicitly so that the document row
                    // can be deleted after them; ToList copies the collection first, because
                    // removing entities while the live collection is being enumerated would change
                    // it.
                    if (document.Documents_Communications.Any())
                    {
                        foreach (var documems in document.Documents_Communications.ToList())
                        {
                            context.Documents_Communications.Remove(documems);
                        }
                    }

                    // Client agreements are kept, only detached from the document by clearing
                    // DocumentFk, so they outlive the deletion.
                    if (document.ClientAgreement.Any())
                    {
                        foreach (var clientAgreement in document.ClientAgreement.ToList())
                        {
                            clientAgreement.DocumentFk = null;
                        }
                    }


                    // SRU metadata is cleaned up only when the current thread's culture is
                    // Swedish, on the same context, so it is saved together with the removal.
                    if (ThreadCurrentCulturesHelper.IsSweden)
                    {
                        var deleteSruFileMetaDataFromDb = this.configurator.Resolve<IDeleteSruFileMetaDataFromDbTask>();
                        deleteSruFileMetaDataFromDb.Do(context, document.Id, document.FileExtension, false);
                    }

                    // One SaveChanges commits the link removals, agreement updates, any SRU
                    // cleanup and the document removal together.
                    context.Documents.Remove(document);
                    context.SaveChanges();
                }
            }
        }

        /// <summary>
        /// The does document exist.
        /// </summary>
        /// <param name="parentDocumentNode">
        /// The parent document node.
        /// </param>
        /// <param name="fileName">
        /// The file name.
        /// </param>
        /// <param name="document">
        /// The document.
        /// </param>
        /// <returns>
        /// The status.
        /// </returns>
        public bool CheckIfDocumentExists(DocumentNode parentDocumentNode, string fileName, out Document document)
        {
            using (var context = this.configurator.Resolve<IBureauDbContext>())
            {
                // The node is read again by id inside this context; the passed-in instance is used
                // only for its Id, and an unknown id makes the method return false.
                parentDocumentNode = context.DocumentNodes.SingleOrDefault(x => x.Id == parentDocumentNode.Id);
                if (parentDocumentNode != null)
                {
                    // The loop returns on its first case-insensitive name match, so if several
                    // documents in the folder share the name only the first is reported.
                    foreach (var item in parentDocumentNode.Documents.Where(d => d.FileName.Equals(fileName, StringComparison.CurrentCultureIgnoreCase)))
                    {
                        document = item;
                        return true;
                    }
                }
            }

            // Reached when the node is missing or no file name matches; the out parameter is
            // always assigned null here.
            document = null;
            return false;
        }

        /// <summary>
        /// Checks if document exists 
        /// </summary>
        /// <param name="relativePath">Document node relative path</param>
        /// <param name="fileName">File name</param>
        /// <param name="clientId">Client Id</param>
        /// <returns>True if exists</returns>
        public bool CheckIfDocumentExists(string relativePath, string fileName, int clientId)
        {
            using (var context = this.configurator.Resolve<IBureauDbContext>())
            {
                // Loads the client's documents with their nodes into memory, as GetDocumentId
                // does, for culture-aware, case-insensitive comparison.
                var documents = context.Documents.Include(x=>x.DocumentNode).Where(x => x.ClientFk == clientId).ToList();

                // Any tolerates duplicates, so this overload returns true where GetDocumentId
                // would throw on two matches.
                return documents.Any(x => x.ClientFk == clientId && x.FileName.Equals(fileName, StringComparison.CurrentCultureIgnoreCase) &&
                        x.DocumentNode.Path.Equals(relativePath, StringComparison.CurrentCultureIgnoreCase));
            }
        }

        public void UpdateOrAddLastOpenedDocument(int administratorId, int documentId)
        {
            using (var context = this.configurator.Resolve<IBureauDbContext>())
            {
                // An existing entry for this administrator and document only gets its timestamp
                // refreshed below; no new row is added.
                var lastOpenedDocument = this.GetLastOpenedDocument(context, administratorId, documentId);
                if (lastOpenedDocument == null)
                {
                    var lastOpenedDocuments = context.LastOpenedDocuments.Where(x => x.AdministratorFk == administratorId);
                    // The count is taken before the new row is added, so with 31 entries the
                    // oldest is removed and one added, leaving 31; with 30, none is removed and
                    // the total reaches 31, which becomes the steady size.
                    if (lastOpenedDocuments.Count() > 30)
                    {
                        // Only the single entry with the earliest LastOpenedOn is removed per
                        // call.
                        context.LastOpenedDocuments.Remove(lastOpenedDocuments.OrderBy(x => x.LastOpenedOn).First());
                    }

                    // New entities are created through the container's entity factory, not with
                    // new.
                    lastOpenedDocument = this.configurator.Resolve<IEntityFactory>().Create<LastOpenedDocument>();
                    lastOpenedDocument.AdministratorFk = administratorId;
                    lastOpenedDocument.DocumentFk = documentId;

                    context.LastOpenedDocuments.Add(lastOpenedDocument);
                }

                // Set for both new and existing entries, then saved in the same SaveChanges as any
                // removal and insert.
                lastOpenedDocument.LastOpenedOn = DateTime.Now;
                context.SaveChanges();
            }
        }

        #endregion

        #region Methods

        private LastOpenedDocument GetLastOpenedDocument(IBureauDbContext context, int administratorId, int documentId)
        {
            try
            {
                // SingleOrDefault returns null when there is no entry and throws if two entries
                // share the administrator and document; that failure is wrapped below.
                return context.LastOpenedDocuments.SingleOrDefault(x => x.DocumentFk == documentId && x.AdministratorFk == administratorId);
            }
            catch (Exception ex)
            {
                throw new Exception("Error getting last opened document", ex);
            }
        }

        #endregion
    }
}
