/*
 * Records that an administrator opened a document by passing both ids to
 * IDocumentDbFacade.UpdateOrAddLastOpenedDocument. The facade is resolved once from the Unity
 * container in the constructor, and every Do call reuses it.
 */
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Data.Services.DbFacades;

namespace Cyvevia.Bureau.Data.Tasks.Documents.Impl
{
    public class UpdateOrAddLastOpenedDocumentTask : IUpdateOrAddLastOpenedDocumentTask
    {
        private readonly IUnityContainer container;

        private readonly IDocumentDbFacade documentDbFacade;

        public UpdateOrAddLastOpenedDocumentTask(IUnityContainer container)
        {
            this.container = container;
            documentDbFacade = this.container.Resolve<IDocumentDbFacade>();
        }

        public void Do(int administratorFk, int documentId)
        {
            documentDbFacade.UpdateOrAddLastOpenedDocument(administratorFk, documentId);
        }
    }
}
