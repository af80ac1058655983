using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Contexts.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    public class DocumentFolderDbFacade : IDocumentFolderDbFacade
    {
        private readonly IUnityContainer configurator;
        private readonly IFiscalYearDbFacade fiscalYearDbFacade;
        private readonly IPersonDbFacade personDbFacade;
        /// <summary>
        /// The two facades are resolved once here. Every method below resolves its own
        /// IBureauDbContext and disposes it on return, so returned entities are no longer attached
        /// to a context.
        /// </summary>
        public DocumentFolderDbFacade(IUnityContainer configurator)
        {
            this.configurator = configurator;
            this.fiscalYearDbFacade = configurator.Resolve<IFiscalYearDbFacade>();
            this.personDbFacade = configurator.Resolve<IPersonDbFacade>();
        }

        public DocumentNode GetDocumentNodeById(int documentNodeId)
        {
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                return context.DocumentNodes.SingleOrDefault(x => x.Id == documentNodeId);
            }
        }
         /// <summary>
        /// Method to fetch document node by client id and relative path
        /// </summary>
        /// <param name="clientFk"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        public DocumentNode GetDocumentNode(int clientFk, string path)
        {
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // Only nodes with a non-empty NodeName match, and Documents are loaded eagerly so
                // callers can read them after the context is disposed.
                return context.DocumentNodes.Include(x => x.Documents).SingleOrDefault(x => x.ClientFk == clientFk && x.Path.Equals(path, StringComparison.CurrentCultureIgnoreCase) && !string.IsNullOrEmpty(x.NodeName));
            }
        }

         /// <summary>
        /// Method to get document node by following properties
        /// </summary>
        /// <param name="clientFk"></param>
        /// <param name="fiscalYearFk"></param>
        /// <param name="parentNodeFk"></param>
        /// <returns></returns>
        public DocumentNode GetDocumentNode(int clientFk, int? fiscalYearFk, int? parentNodeFk)
        {
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // A null fiscal year or parent matches only nodes where that column is also null.
                // More than one match throws.
                return context.DocumentNodes.Include(x => x.Documents).SingleOrDefault(x => x.ClientFk == clientFk && x.FiscalYearFk == fiscalYearFk && x.ParentNodeFk == parentNodeFk);
            }
        }
        public DocumentNode GetDocumentNodeByNameAndParentId(string folderName, int? parentNodeId, int clientFk, string nodePath)
        {
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // The filter on client, parent and name runs in the database. The path match then
                // runs in memory on that short list. If more than one node has the same path,
                // SingleOrDefault throws.
                return context.DocumentNodes.Where(x => x.ClientFk == clientFk && x.ParentNodeFk == parentNodeId && x.NodeName.Equals(folderName, StringComparison.CurrentCultureIgnoreCase)).ToList().SingleOrDefault(x => x.Path.Equals(nodePath, StringComparison.CurrentCultureIgnoreCase));
            }
        }
        public DocumentNode GetDocumentNode(int clientFk, string nodeName, string path, int parentNodeFk, int? fiscalYearFk)
        {
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // The database filters on name and path. The fiscal year is picked in memory. Two
                // rows with the same fiscal year make SingleOrDefault throw, and a null
                // fiscalYearFk matches only nodes that have no year.
                return context.DocumentNodes.Where(x => x.ClientFk == clientFk && x.ParentNodeFk == parentNodeFk && x.NodeName.Equals(nodeName, StringComparison.CurrentCultureIgnoreCase) && x.Path.Equals(path, StringComparison.CurrentCultureIgnoreCase)).ToList().SingleOrDefault(x => x.FiscalYearFk == fiscalYearFk);
            }
        }

        /// <summary>
        ///  Method to get document node
        /// </summary>
        /// <param name="context"></param>
        /// <param name="clientFk"></param>
        /// <param name="nodeName"></param>
        /// <param name="path"></param>
        /// <param name="parentNodeFk"></param>
        /// <param name="fiscalYearFk"></param>
        /// <returns>Document node</returns>
        public DocumentNode GetDocumentNode(IBureauDbContext context, int clientFk, string nodeName, string path, int parentNodeFk, int? fiscalYearFk)
        {
            if (context == null)
            {
                // With no context given, this uses the overload that opens and disposes its own
                // context.
                return GetDocumentNode(clientFk, nodeName, path, parentNodeFk, fiscalYearFk);
            }
            // This is the same query as the overload above, but it runs on the caller's context.
            // Nodes stay tracked, so the caller's SaveChanges picks up any edits to them.
            return context.DocumentNodes
                .Where(x => x.ClientFk == clientFk && x.ParentNodeFk == parentNodeFk && x.NodeName.Equals(nodeName, StringComparison.CurrentCultureIgnoreCase) && x.Path.Equals(path, StringComparison.CurrentCultureIgnoreCase))
                .ToList().SingleOrDefault(x => x.FiscalYearFk == fiscalYearFk);
        }

         ///<summary>
        /// This method fetchs document node by name
        /// </summary>
        /// <param name="clientFk"></param>
        /// <param name="foldername"></param>
        /// <returns></returns>
        public DocumentNode GetDocumentNodeByName(int clientFk, string foldername, int? fiscalYearFk)
        {
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // The name must be unique per client and fiscal year, or SingleOrDefault throws. A
                // null year matches only nodes without a year.
                return context.DocumentNodes.SingleOrDefault(x => x.ClientFk == clientFk && x.FiscalYearFk == fiscalYearFk && x.NodeName.Equals(foldername, StringComparison.CurrentCultureIgnoreCase));
            }
        }

        /// <summary>
        /// Method to fetch program document node by client id, parent node id and folder name
        /// </summary>
        /// <param name="clientId">Client ID</param>
        /// <param name="parentNodeId">Parent Node ID</param>
        /// <param name="programFolderName">Folder Name</param>
        /// <returns>Program Document Node</returns>
        public DocumentNode GetProgramDocumentNode(int clientId, int parentNodeId, string programFolderName)
        {
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // Only system-defined nodes match, so a user folder with the same name is never
                // returned here.
                return context.DocumentNodes
                    .Include(x => x.Documents)
                    .SingleOrDefault(x => x.ParentNodeFk == parentNodeId && x.ClientFk == clientId && x.IsSystemDefined && x.NodeName.Equals(programFolderName, StringComparison.CurrentCultureIgnoreCase));
            }
        }

        /// <summary>
        /// This method fetches child nodes of parent node
        /// </summary>
        /// <param name="parentDocumentNodeId"></param>
        /// <returns>List of child nodes</returns>
        public List<DocumentNode> GetChildDocumentNodes(int parentDocumentNodeId)
        {
            using (IBureauDbContext context = configurator.Resolve<IBureauDbContext>())
            {
                // FiscalYear and Documents are loaded eagerly because the context is disposed
                // before the caller reads the list.
                return context.DocumentNodes
                                .Include(x => x.FiscalYear)
                                .Include(x => x.Documents)
                                .Where(x => x.ParentNodeFk == parentDocumentNodeId)
                                .ToList();
            }
        }

        /// <summary>
        ///  Method to add new document node
        /// </summary>
        /// <param name="documentNode"> document node object</param>
        public void AddNewDocumentNode(DocumentNode documentNode)
        {
            using (IBureauDbContext context = configurator.Resolve<IBureauDbContext>())
            {
                context.DocumentNodes.Add(documentNode);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Method to update document node by identifier
        /// </summary>
        /// <param name="documentNodeId">document node identifier</param>
        /// <param name="newParentNodeId">new parent node identifier</param>
        /// <param name="folderPath">new folder path</param>
        /// <returns>Document Node</returns>
        public DocumentNode UpdateDocumentNode(int documentNodeId, int newParentNodeId, string folderPath)
        {
            using (IBureauDbContext context = configurator.Resolve<IBureauDbContext>())
            {
                // An unknown id saves nothing and returns null.
                DocumentNode documentNode = context.DocumentNodes.SingleOrDefault(d => d.Id == documentNodeId);
                if (documentNode != null)
                {
                    documentNode.ParentNodeFk = newParentNodeId;
                    documentNode.Path = folderPath;
                    context.SaveChanges();
                }
                return documentNode;
            }
        }

        /// <summary>
        /// This method is used to update the new node name and its path 
        /// for selected document node
        /// </summary>
        /// <param name="newFolderName"></param>
        /// <param name="selecteddocumentNode"></param>
        /// <param name="newRelativePath"></param>
        /// <returns>Document Node</returns>
        public DocumentNode UpdateDocumentNodeName(string newFolderName, DocumentNode selecteddocumentNode, string newRelativePath)
        {
            using (IBureauDbContext context = configurator.Resolve<IBureauDbContext>())
            {
                var node = selecteddocumentNode;
                var documentNode = context.DocumentNodes.SingleOrDefault(x => x.Id == node.Id);
                documentNode.Path = newRelativePath;
                documentNode.NodeName = newFolderName;
                context.SaveChanges();
                return documentNode;
            }
        }

        /// <summary>
        /// This method is used to delete document node from database
        /// </summary>
        /// <param name="context"></param>
        /// <param name="documentNodeId">Deleted document node id</param>
        public void DeleteDocumentNode(IBureauDbContext context, int documentNodeId, bool canSave)
        {
            try
            {
                var documentNode = context.DocumentNodes.SingleOrDefault(x => x.Id == documentNodeId);
                // Children are removed first, without saving, so that all removals reach the
                // database in one SaveChanges.
                DeleteAllChildNodes(context, documentNode, false);
                context.DocumentNodes.Remove(documentNode);
                // When canSave is false, nothing is saved and no disk folder is touched. The
                // caller has to save the context and clean the disk itself.
                if(canSave)
                {
                    // The full path is built from the node before the save, while the node's Path
                    // is still readable.
                    string fullPath =  Path.Combine( SystemManager.RootFolderPathForDocumentManager , documentNode.Path);
                    context.SaveChanges();
                    // The disk folder goes only after the database commit succeeds. If SaveChanges
                    // throws, the files stay in place.
                    DeletePhysicalFolder(fullPath);
                }
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Method to delete physical folder
        /// </summary>
        /// <param name="fullPath">Full path of folder to be deleted</param>
        public void DeletePhysicalFolder(string fullPath)
        {
            // The folder is deleted only if no file exists anywhere below it. The recursive delete
            // therefore removes only empty subfolders.
            if (Directory.Exists(fullPath) && !CheckIfFolderContainsAnyPhysicalFiles(fullPath))
            {
                Directory.Delete(fullPath, true);
            }
        }

        /// <summary>
        /// Method to update document node as system defined
        /// </summary>
        /// <param name="documentNode">Document Node</param>
        public DocumentNode UpdateDocumentNodeToBeSystemDefined(DocumentNode documentNode)
        {
            using (IBureauDbContext context = configurator.Resolve<IBureauDbContext>())
            {
                var documentNodeToBeUpdated = context.DocumentNodes.SingleOrDefault(x => x.Id == documentNode.Id);
                documentNodeToBeUpdated.IsSystemDefined = true;
                context.SaveChanges();
                return documentNodeToBeUpdated;
            }
        }

        /// <summary>
        /// This method recursively deletes all child nodes of parent document node
        /// </summary>
        /// <param name="context"></param>
        /// <param name="documentNode"></param>
        /// <param name="canSave"></param>
        public void DeleteAllChildNodes(IBureauDbContext context, DocumentNode documentNode, bool canSave)
        {
            try
            {
                List<DocumentNode> documentNodes = new List<DocumentNode>();
                // The list holds every descendant, in depth-first order, but not the node itself.
                documentNodes = GetAllChildNodes(documentNodes, documentNode, context);
                foreach (var node in documentNodes)
                {
                     context.DocumentNodes.Remove(node);
                }
                if (canSave)
                {
                    context.SaveChanges();
                }
            }
            catch(Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// This method recursively get all child nodes of parent document node
        /// </summary>
        /// <param name="documentNodes"></param>
        /// <param name="parentDocumentNode"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public List<DocumentNode> GetAllChildNodes(List<DocumentNode> documentNodes, DocumentNode parentDocumentNode, IBureauDbContext context)
        {
            if (parentDocumentNode != null)
            {
                // Each level runs its own query on the same context, so a tree three levels deep
                // runs one query per node visited.
                var childNodes = context.DocumentNodes.Where(x => x.ParentNodeFk == parentDocumentNode.Id);
                foreach (var node in childNodes)
                {
                    documentNodes.Add(node);
                    // The same list is passed down the recursion, so descendants are added to it
                    // directly. The return value is that same list.
                    GetAllChildNodes(documentNodes, node, context);
                }
            }
            return documentNodes;
        }

        public DocumentNode GetDocumentNode(string folderName, int? parentNodeId, int clientFk, string nodePath, int? fiscalYearFk, bool isSystemDefined)
        {
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // These are all same-named siblings under the parent. An empty list ends the
                // lookup before the stricter match is tried.
                var documentNodes = context.DocumentNodes.Where(x => x.ClientFk == clientFk && x.ParentNodeFk == parentNodeId && x.NodeName.Equals(folderName, StringComparison.CurrentCultureIgnoreCase)).ToList();
                if (!documentNodes.Any())
                {
                    return null;
                }
                // An exact match needs the fiscal year, the system-defined flag and the path to
                // agree. A duplicate of all three throws.
                var documentNode =
                    documentNodes.Where(x => x.FiscalYearFk == fiscalYearFk && x.IsSystemDefined == isSystemDefined)
                        .SingleOrDefault(x => x.Path.Equals(nodePath, StringComparison.CurrentCultureIgnoreCase));
                if (documentNode != null)
                {
                    return documentNode;
                }
                // The fallback runs only for a system-defined request that has a year. It adopts
                // an existing node with the same path even if its flag or year differs.
                if (isSystemDefined && fiscalYearFk.HasValue)
                {
                    documentNode =
                    documentNodes.SingleOrDefault(x => x.Path.Equals(nodePath, StringComparison.CurrentCultureIgnoreCase));
                    if (documentNode != null)
                    {
                        // An existing fiscal year is kept and never overwritten. Only a node
                        // without a year gets the requested one.
                        if (!documentNode.FiscalYearFk.HasValue)
                        {
                            documentNode.FiscalYearFk = fiscalYearFk;
                        }
                        // The adopted node is saved as system defined, so the next call finds it
                        // through the exact match. If no node has that path, the method returns
                        // null.
                        documentNode.IsSystemDefined = true;
                        context.SaveChanges();
                    }
                }
                return documentNode;
            }
        }

        /// <summary>
        /// This method fetches person details for given identifier
        /// </summary>
        /// <param name="personId"></param>
        /// <returns></returns>
        public Person GetPersonbyId(int personId)
        {
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // The context stays open for the person lookup, and the method returns the result
                // before the context is disposed.
                return personDbFacade.GetPersonWithDocumentNode(context, personId);
            }
        }

        /// <summary>
        /// Method to get last financial year document node for current fiscal year node
        /// </summary>
        /// <param name="clientFk">client identifier</param>
        /// <param name="currentFiscalYearFk">curent fiscal year identifier</param>
        /// <param name="currentFisaclYearNodeId">document node identifier of current fiscal year</param>
        /// <param name="previousFiscalYear"> FiscalYear</param>
        /// <returns>Document Node</returns>
        public DocumentNode GetPrevYearDocumentNode(int clientFk, int? currentFiscalYearFk, int currentFisaclYearNodeId, out FiscalYear previousFiscalYear)
        {
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // The out value starts as null, so every path that returns null leaves it null.
                previousFiscalYear = null;
                var currentYearNode = GetDocumentNodeById(currentFisaclYearNodeId);
                // The previous year's node is looked up as a sibling under the same parent as the
                // current year's node.
                var parentNodeFk = currentYearNode.ParentNodeFk;
                var fiscalYears = fiscalYearDbFacade.GetFiscalYearsByClient(context, clientFk).ToList();
                var currentFiscalYear = fiscalYears.SingleOrDefault(x => x.Id == currentFiscalYearFk);
                if (currentFiscalYear != null)
                {
                    // The previous year is the one with the latest EndDate strictly before the
                    // current one. For example, with end dates 2021-12-31, 2022-12-31 and
                    // 2023-12-31 and a current year ending 2023-12-31, it picks 2022-12-31. A year
                    // with an equal EndDate is never chosen.
                    var years = fiscalYears.Where(x => x.EndDate < currentFiscalYear.EndDate).OrderByDescending(x => x.EndDate)
                        .ToList();
                    if (years.Any())
                    {
                        // The out value is set even when no node exists for that year, so
                        // previousFiscalYear can be non-null while the return value is null.
                        previousFiscalYear = years[0];
                        return GetDocumentNode(clientFk, years[0].Id, parentNodeFk);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Method to chek if document node exists
        /// </summary>
        /// <param name="clientId">Client Identifier</param>
        /// <param name="parentDocumentNodeId">Parent Node Identifier</param>
        /// <param name="documentNodename">selected folder name</param>
        /// <returns>true if exists</returns>
        public bool CheckIfDocumentNodeExists(int clientId, int? parentDocumentNodeId, string documentNodename)
        {
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // The name is matched per client and parent, so the same name may still exist
                // under another parent.
                return context.DocumentNodes.Any(x => x.ClientFk == clientId && x.ParentNodeFk == parentDocumentNodeId && x.NodeName.Equals(documentNodename, StringComparison.CurrentCultureIgnoreCase));
            }
        }

        /// <summary>
        /// Method to check if document node and its child node has documents
        /// </summary>
        /// <param name="documentNodeId">Document node identifier</param>
        /// <returns>True/false</returns>
        public bool CheckIfDocumentNodeHasDocuments(int documentNodeId)
        {
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // This yields at most one node. An unknown id returns false.
                var documentNodes = context.DocumentNodes.Where(x => x.Id == documentNodeId);
                var hasDocument = false;
                foreach (var documentNode in documentNodes)
                {
                    hasDocument = CheckIfDocumentNodeAndChildNodesHasDocuments(documentNode, context);
                    if (hasDocument)
                    {
                       return true;
                    }
                }
                return hasDocument;
            }
        }

        /// <summary>
        /// Method to check if fiscal year document node has documents
        /// </summary>
        /// <param name="clientFk">Client identifier</param>
        /// <param name="fiscalYearFk">Fiscal year idenetifier</param>
        /// <returns>true/false</returns>
        public bool CheckIfFiscalYearHasDocuments(int clientFk, int fiscalYearFk)
        {
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                var hasDocument = false;
                // Every node tagged with the year is searched together with its subtree. The
                // search stops at the first document found.
                var documentNodes = context.DocumentNodes.Where(x => x.ClientFk == clientFk && x.FiscalYearFk == fiscalYearFk);
                foreach (var documentNode in documentNodes)
                {
                    hasDocument = CheckIfDocumentNodeAndChildNodesHasDocuments(documentNode, context);
                    if (hasDocument)
                    {
                        return true;
                    }
                }
                return hasDocument;
            }
        }

        /// <summary>
        /// Method to check if document node and its child nodes has documents 
        /// </summary>
        /// <param name="documentNode">document node</param>
        /// <param name="dbContext">context</param>
        /// <returns>true</returns>
        private bool CheckIfDocumentNodeAndChildNodesHasDocuments(DocumentNode documentNode, IBureauDbContext dbContext)
        {
            // A node's own documents are checked before any child query, so a filled node costs no
            // further queries.
            if (documentNode.Documents.Any())
            {
                return true;
            }
            else
            {
                // Children are searched depth-first, and the search stops at the first document
                // found anywhere below.
                var childDocumentNodes = dbContext.DocumentNodes.Where(x => x.ParentNodeFk == documentNode.Id);
                var result = false;
                foreach (var node in childDocumentNodes)
                {
                    result = CheckIfDocumentNodeAndChildNodesHasDocuments(node, dbContext);
                    if (result )
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Method to check if exists any physical file in path
        /// </summary>
        /// <param name="fullPath">full path</param>
        /// <returns>true</returns>
        private bool CheckIfFolderContainsAnyPhysicalFiles(string fullPath)
        {
            bool containsFiles = false;
            if (Directory.Exists(fullPath))
            {
                // AllDirectories searches the whole subtree. A file in any nested folder keeps the
                // top folder alive.
                string[] files = Directory.GetFiles(fullPath, "*.*", SearchOption.AllDirectories);
                return files.Any();
            }
            // A missing folder counts as holding no files.
            return containsFiles;
        }

    }
}
