/*
 * Collects the ids of clients linked to an administrator by running several Entity Framework
 * queries, one per kind of link, and merging their results. The links are clients the
 * administrator administers or manages, clients marked as favorites, and clients of operations and
 * checkpoints where the administrator is responsible or a co-worker. Operations count only if
 * their fiscal year ends within a three-year window around the current year, and checkpoints are
 * taken from those operations. Each query stays deferred until Merge runs it against the shared
 * context, then deduplicates and sorts the ids in memory. The official-only variants add an
 * IsOfficial filter on the client.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.SystemFilter.Impl
{
    public class SystemFilterDataProvider : ISystemFilterDataProvider
    {
        /// <summary>
        /// Resolves a fresh context for the methods that take no context parameter.
        /// </summary>
        private readonly ISetupConfigurator configurator;
        public SystemFilterDataProvider(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        /// <summary>
        /// The caller owns the context and must keep it open until this returns. Merge materializes
        /// a list, so the result no longer depends on the context afterwards. Passing true limits
        /// every role to official clients.
        /// </summary>
        public IEnumerable<int> GetClientOfficialIds(IBureauDbContext context, int adminId)
        {
            var relevantOperations = GetRelevantOperations(context);

            var relevantCheckPoints = GetRelevantCheckPoints(relevantOperations);

            var queries = new[]
            {
                AsAdministrator(context, adminId, true),
                AsManager(context, adminId, true),
                AsFan(context, adminId, true),
                AsOperationResponsible(adminId, relevantOperations, true),
                AsCheckPointResponsible(adminId, relevantCheckPoints, true),
                AsOperationCoWorker(adminId, relevantOperations, true),
                AsCheckPointCoWorker(adminId, relevantCheckPoints, true)
            };

            var result = Merge(queries);
            return result;
        }

        /// <summary>
        /// adminId plays no part here: the ids are the OfficialFk values of client-official links
        /// whose parent belongs to the office. Merge is used only to deduplicate and sort them.
        /// </summary>
        public IEnumerable<int> GetClientOfficialIds(IBureauDbContext context, int adminId, int officeId)
        {
            var query = context.ClientOfficials.Include("OfficialParent").Where(x => x.OfficialParent.OfficeFk == officeId).Select(x => x.OfficialFk).Distinct();

            var queries = new[]
            {
                query
            };

            var result = Merge(queries);
            return result;
        }

        public IEnumerable<int> GetClientIds(int adminFk)
         {
            // Merge runs inside the using block, so the list is complete before the context is
            // disposed. Returning the deferred queries instead would run them against a disposed
            // context.
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                var relevantOperations = GetRelevantOperations(context);

                var relevantCheckPoints = GetRelevantCheckPoints(relevantOperations);

                var queries = new[]
                                  {
                                      AsAdministrator(context, adminFk, false),
                                      AsManager(context, adminFk, false),
                                      AsFan(context, adminFk, false),
                                      AsOperationResponsible(adminFk, relevantOperations, false),
                                      AsCheckPointResponsible(adminFk, relevantCheckPoints, false),
                                      AsOperationCoWorker(adminFk, relevantOperations, false),
                                      AsCheckPointCoWorker(adminFk, relevantCheckPoints, false)
                                  };

                var result = Merge(queries);
                return result;
            }
        }

        public IEnumerable<int> GetFavoriteClientIds(int adminFk)
        {
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // ToList runs inside the using block for the same reason. The default flag returns
                // all favorites, and unlike Merge the ids come back unsorted.
                return AsFan(context, adminFk).ToList();
            }
        }

        /// <summary>
        /// Each query runs separately as its own database round trip. Its ids are appended, then
        /// deduplicated and sorted ascending. For example, [3,1] and [1,2] become [1,2,3]. An empty
        /// array yields an empty list.
        /// </summary>
        private static IEnumerable<int> Merge(params IQueryable<int>[] qs)
        {
            var temp = new List<int>();
            qs.ToList().ForEach(q => temp.AddRange(q.Distinct()));
            var result = temp.Distinct().OrderBy(x => x).ToList();
            return result;
        }

        private static IQueryable<int> AsCheckPointCoWorker(int adminFk, IQueryable<CheckPoint> checkPoints, bool isGetOnlyOfficials = false)
        {
            IQueryable<int> clientIds;
            if (isGetOnlyOfficials)
            {
                // A co-worker row points back to an OperationBase. OfType<CheckPoint> keeps only
                // rows whose base is a checkpoint, and the client is then reached through that
                // checkpoint's operation.
                clientIds = checkPoints.SelectMany(x => x.CoWorkers).Where(x => x.AdministratorFk == adminFk).Select(x => x.OperationBase).OfType<CheckPoint>().Where(x => x.Operation.Client.IsOfficial).Select(x => x.Operation.ClientFk).Distinct();
            }
            else
            {
                clientIds = checkPoints.SelectMany(x => x.CoWorkers).Where(x => x.AdministratorFk == adminFk).Select(x => x.OperationBase).OfType<CheckPoint>().Select(x => x.Operation.ClientFk).Distinct();
            }
            return clientIds;
        }

        private static IQueryable<int> AsOperationCoWorker(int adminFk, IQueryable<Operation> operations, bool isGetOnlyOfficials = false)
        {
            IQueryable<int> clientIds;
            if (isGetOnlyOfficials)
            {
                // Same as the checkpoint variant, but OfType<Operation> keeps co-worker rows
                // attached to operations, whose ClientFk is read directly.
                clientIds = operations.SelectMany(x => x.CoWorkers).Where(x => x.AdministratorFk == adminFk).Select(x => x.OperationBase).OfType<Operation>().Where(x => x.Client.IsOfficial).Select(x => x.ClientFk).Distinct();
            }
            else
            {
                clientIds = operations.SelectMany(x => x.CoWorkers).Where(x => x.AdministratorFk == adminFk).Select(x => x.OperationBase).OfType<Operation>().Select(x => x.ClientFk).Distinct();
            }
            return clientIds;
        }

        private static IQueryable<int> AsCheckPointResponsible(int adminFk, IQueryable<CheckPoint> checkPoints, bool isGetOnlyOfficials = false)
        {
            IQueryable<int> query;
            if (isGetOnlyOfficials)
            {
                // Here responsible means the checkpoint's own AdministratorFk, not the
                // administrator of its operation.
                query = checkPoints.Where(x => x.AdministratorFk == adminFk && x.Operation.Client.IsOfficial).Select(x => x.Operation.ClientFk).Distinct();
            }
            else
            {
                query = checkPoints.Where(x => x.AdministratorFk == adminFk).Select(x => x.Operation.ClientFk).Distinct();
            }
            return query;
        }

        private static IQueryable<int> AsOperationResponsible(int adminFk, IQueryable<Operation> operations, bool isGetOnlyOfficials = false)
        {
            IQueryable<int> query;
            if (isGetOnlyOfficials)
            {
                query = operations.Where(x => x.AdministratorFk == adminFk && x.Client.IsOfficial).Select(x => x.ClientFk).Distinct();
            }
            else
            {
                query = operations.Where(x => x.AdministratorFk == adminFk).Select(x => x.ClientFk).Distinct();
            }
            return query;
        }

        private static IQueryable<CheckPoint> GetRelevantCheckPoints(IQueryable<Operation> operations)
        {
            // Checkpoints inherit the fiscal-year window of the operations they are drawn from.
            var result = operations.SelectMany(x => x.CheckPoints);
            return result;
        }

        private static IQueryable<Operation> GetRelevantOperations(IBureauDbContext context)
        {
            // Range starts one year back and yields three values. If today falls in year Y, the
            // window is Y-1, Y and Y+1.
            var years = Enumerable.Range(DateTime.Today.Year - 1, 3);
            // Operations without a fiscal year are dropped before EndDate is read. Contains over
            // the in-memory years becomes an IN list in the generated SQL.
            var result = context.OperationBases.OfType<Operation>().Where(x => x.FiscalYear != null).Where(x => years.Contains(x.FiscalYear.EndDate.Year));
            return result;
        }

        private static IQueryable<int> AsFan(IBureauDbContext context, int adminFk, bool isGetOnlyOfficials = false)
        {
            IQueryable<int> query;
            if (isGetOnlyOfficials)
            {
                // Favorites are rows in AdminFavorites keyed by AdminFk, and each row supplies the
                // ClientFk.
                query = context.AdminFavorites.Where(x => x.AdminFk == adminFk && x.Client.IsOfficial).Select(x => x.ClientFk).Distinct();
            }
            else
            {
                query = context.AdminFavorites.Where(x => x.AdminFk == adminFk).Select(x => x.ClientFk).Distinct();
            }
            return query;
        }

        private static IQueryable<int> AsAdministrator(IBureauDbContext context, int adminFk, bool isGetOnlyOfficials = false)
        {
            IQueryable<int> query;
            if (isGetOnlyOfficials)
            {
                // Administering is read from the client's own AdministratorFk, so the client Id is
                // returned directly.
                query = context.Clients.Where(x => x.AdministratorFk == adminFk && x.IsOfficial).Select(x => x.Id).Distinct();
            }
            else
            {
                query = context.Clients.Where(x => x.AdministratorFk == adminFk).Select(x => x.Id).Distinct();
            }
            return query;
        }

        private static IQueryable<int> AsManager(IBureauDbContext context, int adminFk, bool isGetOnlyOfficials = false)
        {
            IQueryable<int> query;
            if (isGetOnlyOfficials)
            {
                // Same as AsAdministrator, but matches on the client's ManagerFk.
                query = context.Clients.Where(x => x.ManagerFk == adminFk && x.IsOfficial).Select(x => x.Id).Distinct();
            }
            else
            {
                query = context.Clients.Where(x => x.ManagerFk == adminFk).Select(x => x.Id).Distinct();
            }
            
            return query;
        }
    }
}
