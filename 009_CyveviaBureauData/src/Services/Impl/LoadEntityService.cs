/*
 * Loads people, operations and operation types with their related data eager-loaded through
 * Include paths. Every public method except the first resolves its own context from the Unity
 * container and disposes it before returning. Each query is run inside the try, before disposal.
 * The first overload uses a context supplied by the caller and leaves it open. The single and bulk
 * operation loaders by id keep only templates or operations with no template link that also have a
 * fiscal year, and the bulk loader sends its ids in batches over one context.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Cyvevia.Bureau.Data.Services.Impl
{
    public class LoadEntityService : ILoadEntityService
    {
        /// <summary>
        /// Source of a new context for each self-contained load.
        /// </summary>
        private readonly IUnityContainer container;

        public LoadEntityService(IUnityContainer container)
        {
            this.container = container;
        }

        /// <summary>
        /// The caller owns this context, so it is neither resolved nor disposed here. Returns null
        /// when no person has the id.
        /// </summary>
        public Person LoadPersonForIntegration(IBureauDbContext context, int id)
        {
            return context.People.Include(x => x.Addresses)
                                 .Include(x => x.Operations)
                                 .Include(x => x.FiscalYears)
                                 .FirstOrDefault(x => x.Id == id);
        }

        public Person LoadPersonForIntegration(int id)
        {
            // Disposed in finally even when the query throws. FirstOrDefault runs the query first,
            // so the person and its included addresses, operations and fiscal years are loaded
            // before disposal.
            IBureauDbContext context = container.Resolve<IBureauDbContext>();
            try
            {
                return context.People.Include(x => x.Addresses)
                                 .Include(x => x.Operations)
                                 .Include(x => x.FiscalYears)
                                 .FirstOrDefault(x => x.Id == id);
            }
            finally
            {
                if (context != null) context.Dispose();
            }
        }

        public List<Person> LoadPersonsForIntegration(List<int> ids)
        {
            IBureauDbContext context = container.Resolve<IBureauDbContext>();
            try 
            {
                // ToList forces the query to run before the context is disposed. Ids with no match
                // are simply absent, and an empty id list gives an empty list.
                return context.People.Include(x => x.Addresses)
                                     .Include(x => x.Operations)
                                     .Include(x => x.FiscalYears)
                                     .Where(x => ids.Contains(x.Id))
                                     .ToList();
            }
            finally
            {
                if (context != null) context.Dispose();
            }
        }

        public Operation LoadOperationForIntegration(int id)
        {
            IBureauDbContext context = container.Resolve<IBureauDbContext>();
            try
            {
                // Null comes back both when the id is absent and when the operation fails the
                // filter. To pass, it must be a template or have no template link, and it must
                // have a fiscal year.
                return context.OperationBases.OfType<Operation>()
                                             .Include(x => x.FiscalYear)
                                             .FirstOrDefault(
                                                 x => x.Id == id && 
                                                      (x.IsTemplate || x.OperationTemplateFk == null) && 
                                                      x.FiscalYearFk != null);
            }
            finally
            {
                if (context != null) context.Dispose();
            }
        }

        public List<Operation> LoadOperationsForIntegration(List<int> ids)
        {
            List<Operation> opList = new List<Operation>();
            // Ids are flushed to a query whenever the index is a multiple of this value, so each
            // query's id list holds at most 5000 entries.
            int maxSize = 5000;
            // One context serves every batch and is disposed after the last one. Ids left over
            // after the loop go in a final batch. An empty id list runs no query and returns an
            // empty list.
            using (IBureauDbContext context = container.Resolve<IBureauDbContext>())
            {
                List<int> localIds = new List<int>();
                for (int i = 0; i < ids.Count; i++)
                {
                    localIds.Add(ids[i]);
                    if (i % (maxSize) == 0)
                    {
                        AddOperationsForLoadOperationsForIntegration(localIds, context, opList);
                        localIds = new List<int>();
                    }
                }
                if (localIds.Any())
                {
                    AddOperationsForLoadOperationsForIntegration(localIds, context, opList);
                }
            }
            return opList;
        }

        /// <summary>
        /// Appends the matches for one batch to the caller's shared list. It uses the same filter
        /// as the single-operation load, so ids that fail it are dropped without notice.
        /// </summary>
        private void AddOperationsForLoadOperationsForIntegration(List<int> ids, IBureauDbContext context, List<Operation> opList)
        {
            var operations = context.OperationBases.OfType<Operation>()
                                                   .Include(x => x.FiscalYear)
                                                   .Where(
                                                        x => ids.Contains(x.Id) && 
                                                             (x.IsTemplate || x.OperationTemplateFk == null) && 
                                                             x.FiscalYearFk != null
                                                        ).ToList();
            foreach (Operation operation in operations)
            {
                opList.Add(operation);
            }
        }

        public List<Operation> LoadClientOperationsWithTimeTrackedForIntegration(
            int clientId,
            System.DateTime startDate,
            System.DateTime endDate)
        {
            IBureauDbContext context = container.Resolve<IBureauDbContext>();
            try
            {
                // Returns only operations whose type is time-tracked and whose start and end both
                // lie inside the inclusive range. Unlike the loaders by id, it applies no template
                // or fiscal-year filter.
                return context.OperationBases.OfType<Operation>()
                                              .Include(x => x.FiscalYear)
                                              .Include(x => x.OperationType)
                                              .Where(x => x.ClientFk == clientId &&
                                                          x.OperationType.IsTimeTracked &&
                                                          x.StartDate >= startDate &&
                                                          x.EndDate <= endDate)
                                              .ToList();
            }
            finally
            {
                if (context != null) context.Dispose();
            }
        }

        public OperationType LoadOperationTypeForIntegration(int id)
        {
            IBureauDbContext context = container.Resolve<IBureauDbContext>();
            try
            {
                // Returns null when no operation type has the id.
                return context.ClientOperationTypes.FirstOrDefault(x => x.Id == id);
            }
            finally
            {
                if (context != null) context.Dispose();
            }
        }

        public List<OperationType> LoadOperationTypesForIntegration(List<int> ids)
        {
            IBureauDbContext context = container.Resolve<IBureauDbContext>();
            try
            {
                // Unknown ids are skipped, so the result can be shorter than the input.
                return context.ClientOperationTypes.Where(x => ids.Contains(x.Id)).ToList();
            }
            finally
            {
                if (context != null) context.Dispose();
            }
        }
    }
}
