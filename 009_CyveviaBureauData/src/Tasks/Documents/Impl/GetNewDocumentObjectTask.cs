/*
 * Builds a new Document entity from the given values through an IEntityFactory resolved from the
 * Unity container, without saving it.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Microsoft.Practices.Unity;
using System;

namespace Cyvevia.Bureau.Data.Tasks.Documents.Impl
{
    public class GetNewDocumentObjectTask : IGetNewDocumentObjectTask
    {
        private IEntityFactory entityFactory;
        public GetNewDocumentObjectTask(IUnityContainer container)
        {
            this.entityFactory = container.Resolve<IEntityFactory>();
        }

        /// <summary>
        /// DocumentTypeFk is always 0, adminId is stored as LastUpdatedBy, and both timestamps use
        /// local time.
        /// </summary>
        public Document Do(string fileName, int documentNodeId, int adminId, string description, int? operationEndMonth, int clientId)
        {
            var newDoc = this.entityFactory.Create<Document>();
            newDoc.FileName = fileName;
            newDoc.Description = description;
            newDoc.DocumentNodeFk = documentNodeId;
            newDoc.DocumentTypeFk = 0;
            newDoc.UpdatedOn = DateTime.Now;
            // CreatedOn reads DateTime.Now separately from UpdatedOn, so the two values can differ
            // slightly.
            newDoc.CreatedOn = DateTime.Now;
            newDoc.LastUpdatedBy = adminId;
            newDoc.OperationEndMonth = operationEndMonth;
            newDoc.ClientFk = clientId;
            return newDoc;
        }
    }
}
