/*
 * Clears the folder-template flag on every document node that the database facade gathers beneath
 * a client's root folder node. Each call resolves its own database context and folder facade from
 * the Unity container. It collects the child nodes through the database facade using that context
 * and unsets IsFolderTemplate where it is set. It then saves once before the context is disposed.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.Documents;
using Microsoft.Practices.Unity;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Data.Services.FolderTemplates.Impl
{
    public class ClearFolderTemplateFlagsOnClientService : IClearFolderTemplateFlagsOnClientService
    {
        private readonly IUnityContainer configurator;
        private readonly IDocumentFolderDbFacade documentFolderDbFacade;

        public ClearFolderTemplateFlagsOnClientService(IUnityContainer configurator)
        {
            this.configurator = configurator;
            // Resolved once here and reused by every call, while the context and the folder facade
            // are resolved anew in each call.
            this.documentFolderDbFacade = configurator.Resolve<IDocumentFolderDbFacade>();
        }

        public void ClearFolderTemplateFlags(Person client)
        {
            using (IBureauDbContext context = configurator.Resolve<IBureauDbContext>())
            {
                IDocumentFolderFacade documentFolderFacade = configurator.Resolve<IDocumentFolderFacade>();
                DocumentNode clientNode = documentFolderFacade.GetClientRootNode(client.Id.ToString());
                List<DocumentNode> allNodes = new List<DocumentNode>();
                // The facade receives an empty list plus this call's context, and the list it
                // returns is the one that gets walked.
                allNodes = documentFolderDbFacade.GetAllChildNodes(allNodes, clientNode, context);
                foreach (DocumentNode node in allNodes)
                {
                    if (node.IsFolderTemplate)
                        node.IsFolderTemplate = false;
                }
                context.SaveChanges();
            }
        }
    }
}
