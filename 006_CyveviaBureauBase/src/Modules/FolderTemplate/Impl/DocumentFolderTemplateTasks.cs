/*
 * Marks or unmarks document nodes as folder-template nodes, each task working in its own database
 * context and saving once at the end. Connecting reloads the client and node, then walks up the
 * node's parents to find the first one with a fiscal year. A node under a fiscal year is matched
 * against the client's year-folder templates relative to the fiscal year folder. Otherwise it is
 * matched against the non-year templates relative to the client root folder. The node and its
 * child nodes are flagged where their relative path equals a template path and they are not system
 * defined. Disconnecting clears the flag on the node and its child nodes.
 */
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Entities.Impl;
using System;
using System.Linq;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Services.Documents;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Base.Modules.FolderTemplate.Impl
{
    public class ConnectDocumentNodeToTemplateTask : IConnectDocumentNodeToTemplateTask
    {
        private readonly ISetupConfigurator configurator;
        private readonly IDocumentFolderFacade documentFolderFacade;
        private readonly IDocumentFolderDbFacade documentFolderDbFacade;

        public ConnectDocumentNodeToTemplateTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            documentFolderFacade = configurator.Resolve<IDocumentFolderFacade>();
            documentFolderDbFacade = configurator.Resolve<IDocumentFolderDbFacade>();
        }

        #region IConnectDocumentNodeToTemplateTask members


        /// <summary>
        /// Returns true only when the given node itself was flagged; child results are ignored, and
        /// a missing client, template or node gives false.
        /// </summary>
        public bool Do(DocumentNode documentNodeToConnect)
        {
            bool operationSuccess = false;
            using (IBureauDbContext dbContext = configurator.Resolve<IBureauDbContext>())
            {
                bool pathIncludesFiscalYear = false;
                // Client and node are re-read through this context, so only the passed node's Id
                // and ClientFk are used.
                var client = dbContext.People.Where(x => x.Id == documentNodeToConnect.ClientFk).FirstOrDefault();
                if (client != null)
                {
                    if (client.FolderTemplateFk != null)
                    {
                        DocumentNode nodeToConnect = dbContext.DocumentNodes.Where(x => x.Id == documentNodeToConnect.Id).FirstOrDefault();
                        if (nodeToConnect != null)
                        {
                            int? fiscalYearId = null;

                            DocumentNode checkNode = nodeToConnect;

                            // Example: node A without a fiscal year whose parent B has fiscal year
                            // 5 stops at B with fiscalYearId 5; a node without a parent, or an
                            // unresolved parent id, ends the walk with no fiscal year.
                            while (checkNode != null)
                            {
                                if (checkNode.FiscalYearFk != null)
                                {
                                    pathIncludesFiscalYear = true;
                                    fiscalYearId = checkNode.FiscalYearFk;
                                    break;
                                }

                                if (checkNode.ParentNodeFk == null)
                                {
                                    checkNode = null;
                                    break;
                                }

                                checkNode = dbContext.DocumentNodes.Where(x => x.Id == checkNode.ParentNodeFk).FirstOrDefault();
                            }

                            // All template nodes of the client's template, split below by
                            // IsYearFolder.
                            List<FolderTemplateNode> folderTemplateNodeList = dbContext.FolderTemplateNodes.Where(x => x.FolderTemplateFk == client.FolderTemplateFk).ToList();
                            if (pathIncludesFiscalYear)
                            {
                                FiscalYear fiscalYear = dbContext.FiscalYears.Where(x => x.Id == fiscalYearId.Value).FirstOrDefault();
                                DocumentNode fiscalYearDocumentNode = null;
                                documentFolderFacade.GetFiscalYearFolderPathWithCheck(client.Id.ToString(), fiscalYear, out fiscalYearDocumentNode);
                                // The trailing backslash makes relative paths start without a
                                // separator: root "X\Y\" turns node path "X\Y\Docs\In" into
                                // "Docs\In" for comparison with template paths.
                                string fiscalYearPath = fiscalYearDocumentNode.Path + "\\";

                                var fiscalYearFolderTemplateList = folderTemplateNodeList.Where(x => x.IsYearFolder).ToList();
                                operationSuccess = ProcessNodeAndSubNodes(fiscalYearPath, nodeToConnect, fiscalYearFolderTemplateList, dbContext);
                            }
                            else
                            {
                                var nonYearFolders = folderTemplateNodeList.Where(x => !x.IsYearFolder).ToList();

                                DocumentNode clientRootNode = documentFolderFacade.GetClientRootNode(client.Id.ToString());
                                string clientRootPath = clientRootNode.Path + "\\";
                                operationSuccess = ProcessNodeAndSubNodes(clientRootPath, nodeToConnect, nonYearFolders, dbContext);
                            }
                            // Saves every flag change made on the node and its child nodes in one
                            // call.
                            dbContext.SaveChanges();
                        }
                    }
                }
            }
            return operationSuccess;
        }

        #endregion

        /// <summary>
        /// The result reflects only the root node; child outcomes are discarded.
        /// </summary>
        private bool ProcessNodeAndSubNodes(string rootPath, DocumentNode nodeToConnect, IEnumerable<FolderTemplateNode> folderTemplateList, IBureauDbContext dbContext)
        {
            bool operationSuccess = false;
            operationSuccess = ConnectNode(nodeToConnect, rootPath, folderTemplateList);
            var childNodes = new List<DocumentNode>();
            childNodes = documentFolderDbFacade.GetAllChildNodes(childNodes, nodeToConnect, dbContext);

            foreach (var childNode in childNodes)
            {
                ConnectNode(childNode, rootPath, folderTemplateList);
            }

            return operationSuccess;
        }


        private static bool ConnectNode(DocumentNode nodeToConnect, string rootPath, IEnumerable<FolderTemplateNode> folderTemplateList)
        {
            var nodePath = nodeToConnect.Path;
            // Replace removes every occurrence of the root path, not just a leading one; a path
            // lacking it is compared in full.
            string getPath = nodePath.Replace(rootPath, string.Empty);
            bool nodeWasConnected = false;
            var filteredList = folderTemplateList.Where(x => x.Path == getPath).ToList();

            // System-defined nodes are never flagged, and nodes that do not match keep their
            // existing flag rather than being cleared.
            if (filteredList.Any() && !nodeToConnect.IsSystemDefined)
            {
                nodeWasConnected = true;
                nodeToConnect.IsFolderTemplate = true;
            }

            return nodeWasConnected;
        }
    }
}

namespace Cyvevia.Bureau.Base.Modules.FolderTemplate.Impl
{
    /// <summary>
    /// Reverses the connect task by clearing the template flag on a node and all child nodes
    /// returned for it, whatever their path.
    /// </summary>
    public class DisconnectDocumentNodeFromTemplateTask : IDisconnectDocumentNodeFromTemplateTask
    {

        private readonly ISetupConfigurator configurator;
        private readonly IDocumentFolderDbFacade documentFolderDbFacade;

        public DisconnectDocumentNodeFromTemplateTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            documentFolderDbFacade = configurator.Resolve<IDocumentFolderDbFacade>();
        }

        #region IDisconnectDocumentNodeFromTemplateTask members

        public void Do(DocumentNode documentNodeToDisconnect)
        {
            using (IBureauDbContext dbContext = configurator.Resolve<IBureauDbContext>())
            {
                // If the node is not found, nothing is changed or saved.
                DocumentNode nodeToDisconnect = dbContext.DocumentNodes.Where(x => x.Id == documentNodeToDisconnect.Id).FirstOrDefault();
                if (nodeToDisconnect != null)
                {
                    if (nodeToDisconnect.IsFolderTemplate)
                    {
                        nodeToDisconnect.IsFolderTemplate = false;
                    }

                    var childNodes = new List<DocumentNode>();
                    childNodes = documentFolderDbFacade.GetAllChildNodes(childNodes, nodeToDisconnect, dbContext);

                    foreach (var childNode in childNodes)
                    {
                        if (childNode.IsFolderTemplate)
                        {
                            childNode.IsFolderTemplate = false;
                        }
                    }
                    // Clears for the node and its children are persisted together in one save.
                    dbContext.SaveChanges();
                }
            }
        }
        #endregion
    }


}
