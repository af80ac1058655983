/*
 * Maps integer ids of several entity kinds to their GUID strings. Organization and Employee ids
 * are both looked up through the external guid service under the Person type. Operation and
 * OperationType ids are read from the bureau database through a context resolved fresh for each
 * query. The single-id overload reuses the batch queries by passing a one-element sequence and
 * taking its first result.
 */
using Cyvevia.Base.Enums;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;

using System;
using System.Collections.Generic;
using System.Linq;

namespace Cyvevia.Bureau.Base.Modules.GuidModule.Services.Impl
{
    public class EntityGuidService : IEntityGuidService
    {
        private readonly IExternalGuidService externalGuidService;
        private readonly ISetupConfigurator configurator;

        public EntityGuidService(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            // The external guid service is resolved once, at construction, so the configurator
            // must already be able to supply it. Database contexts, by contrast, are resolved per
            // query below.
            externalGuidService = configurator.Resolve<IExternalGuidService>();
        }

        /// <summary>
        /// Any entity type not matched by the switch yields an empty list. The database branches
        /// return rows in whatever order the store gives them, not necessarily the order of ids,
        /// and ids with no matching row are simply absent.
        /// </summary>
        public IEnumerable<string> Get(GuidEntity entityType, IEnumerable<int> ids)
        {
            var result = new List<string>();

            switch (entityType)
            {
                case GuidEntity.Organization:
                    result = externalGuidService.FindGuids(ExternalGuidTypeEnum.Person, ids).ToList();
                    break;

                case GuidEntity.Operation:
                    result = GetOperationGuids(ids).ToList();
                    break;

                case GuidEntity.OperationType:
                    result = GetOperationTypeGuids(ids).ToList();
                    break;

                case GuidEntity.Employee:
                    result = externalGuidService.FindGuids(ExternalGuidTypeEnum.Person, ids).ToList();
                    break;
            }

            return result;
        }

        public string Get(GuidEntity entityType, int id)
        {
            // Stays empty for an unmatched entity type. The database branches can instead yield
            // null when no row has the id, since FirstOrDefault on strings defaults to null.
            var result = string.Empty;

            switch (entityType)
            {
                case GuidEntity.Organization:
                    result = externalGuidService.FindGuid(ExternalGuidTypeEnum.Person, id);
                    break;
                case GuidEntity.Operation:
                    result = GetOperationGuids(Enumerable.Repeat(id, 1)).FirstOrDefault();
                    break;
                case GuidEntity.OperationType:
                    result = GetOperationTypeGuids(Enumerable.Repeat(id, 1)).FirstOrDefault();
                    break;
                case GuidEntity.Employee:
                    result = externalGuidService.FindGuid(ExternalGuidTypeEnum.Person, id);
                    break;
            }

            return result;
        }

        private IEnumerable<string> GetOperationGuids(IEnumerable<int> ids)
        {
            using (var bureauDbContext = configurator.Resolve<IBureauDbContext>())
            {
                // ToList materializes the results while the context is still open, before the
                // using block disposes it. OfType keeps only Operation rows out of the wider
                // OperationBases set, and ids.Contains filters them to the requested ids.
                return bureauDbContext.OperationBases.OfType<Cyvevia.Bureau.Data.Entities.Impl.Operation>().Where(x => ids.Contains(x.Id)).Select(x => x.GuidIdentifier).ToList();
            }
        }

        private IEnumerable<string> GetOperationTypeGuids(IEnumerable<int> ids)
        {
            using (var bureauDbContext = configurator.Resolve<IBureauDbContext>())
            {
                return bureauDbContext.ClientOperationTypes.Where(x => ids.Contains(x.Id)).Select(x => x.GuidIdentifier).ToList();
            }
        }
    }
}
