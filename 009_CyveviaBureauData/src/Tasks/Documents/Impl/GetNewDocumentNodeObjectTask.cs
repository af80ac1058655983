/*
 * Builds a new DocumentNode entity from the given values through an IEntityFactory resolved from
 * the Unity container, without saving it.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Tasks.Documents.Impl
{
    public class GetNewDocumentNodeObjectTask : IGetNewDocumentNodeObjectTask
    {
        private IEntityFactory entityFactory;
        /// <summary>
        /// The factory is resolved once at construction and reused by every Do call.
        /// </summary>
        public GetNewDocumentNodeObjectTask(IUnityContainer configurator)
        {
            this.entityFactory = configurator.Resolve<IEntityFactory>();
        }

        /// <summary>
        /// Copies each argument onto the matching property; parentNodeId and fiscalYearFk may be
        /// null and are stored as given.
        /// </summary>
        public DocumentNode Do(string folderName, int? parentNodeId, int clientId, string nodePath, int? fiscalYearFk, bool isSystemDefined, bool isFolderTemplate)
        {
            var foldernode = this.entityFactory.Create<DocumentNode>();
            foldernode.NodeName = folderName;
            foldernode.ParentNodeFk = parentNodeId;
            foldernode.ClientFk = clientId;
            foldernode.Path = nodePath;
            foldernode.FiscalYearFk = fiscalYearFk;
            foldernode.IsSystemDefined = isSystemDefined;
            foldernode.IsFolderTemplate = isFolderTemplate;
            return foldernode;
        }
    }
}
