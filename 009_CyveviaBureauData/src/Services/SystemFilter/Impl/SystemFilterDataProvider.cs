/*
 * Computes which client ids an administrator may see. It does this with Entity Framework queries
 * against an IBureauDbContext. Each private role query (owning administrator, manager, favorite,
 * responsible person or co-worker on operations and check points) builds a deferred IQueryable of
 * client ids. Merge then executes these queries and unions them into one distinct, ascending list.
 * Operations and check points are first limited to those whose fiscal year ends within one year of
 * the current year. Overloads without a context resolve one from the Unity container and dispose
 * it once the list is materialized.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.SystemFilter.Impl
{
   public class SystemFilterDataProvider : ISystemFilterDataProvider
   {
      /// <summary>
      /// Used only to resolve an IBureauDbContext per call. Each resolved context lives inside a
      /// using block and is disposed when the method returns.
      /// </summary>
      private readonly IUnityContainer configurator;

      public SystemFilterDataProvider(IUnityContainer configurator)
      {
         this.configurator = configurator;
      }

      /// <summary>
      /// Runs the same seven role queries as GetClientIds, but with the official-only flag set, so
      /// only clients with IsOfficial are kept. The queries are deferred, so the context must stay
      /// open until Merge has run them.
      /// </summary>
      public IEnumerable<int> GetClientOfficialIds(IBureauDbContext context, int adminId)
      {
         var operations = GetRelevantOperations(context);
         var checkPoints = GetRelevantCheckPoints(operations);

         return Merge(
            /*0*/AsAdministrator(context, adminId, true),
            /*1*/AsManager(context, adminId, true),
            /*2*/AsFan(context, adminId, true),
            /*3*/AsOperationResponsible(adminId, operations, true),
            /*4*/AsCheckPointResponsible(adminId, checkPoints, true),
            /*5*/AsOperationCoWorker(adminId, operations, true),
            /*6*/AsCheckPointCoWorker(adminId, checkPoints, true));
      }

      public IEnumerable<int> GetClientOfficialIds(IBureauDbContext context, int adminId, int officeId)
      {
         // Returns the OfficialFk of each ClientOfficials row whose parent belongs to officeId.
         // Merge over a single query just executes, deduplicates and sorts it.
         var clientOfficials = context.ClientOfficials.Include(x => x.OfficialParent).Where(x => x.OfficialParent.OfficeFk == officeId).Select(x => x.OfficialFk).Distinct();

         return Merge(
            /*0*/clientOfficials);
      }

      public IEnumerable<int> GetClientOfficialIds(IBureauDbContext context, int adminId, params int[] officeIds)
      {
         // The null check keeps rows without an office out and guards the Value access. An empty
         // officeIds array matches no row, so the result is empty.
         var clientOfficials = context.ClientOfficials.Include(x => x.OfficialParent)
            .Where(x => x.OfficialParent.OfficeFk != null && officeIds.Contains(x.OfficialParent.OfficeFk.Value)).Select(x => x.OfficialFk).Distinct();
         return Merge(
         /*0*/
         clientOfficials);
      }

      public IEnumerable<int> GetAdministratorOffices(IBureauDbContext context, int adminId)
      {
         // ToList materializes the office ids, so the parameterless overload below can dispose its
         // context before the caller enumerates.
         return context.Administrators
            .Where(admin => admin.Id == adminId)
            .SelectMany(x => x.Offices, (c, office) => office.Id)
            .Distinct().ToList();
      }

      public IEnumerable<int> GetAdministratorOffices(int adminId)
      {
         // Disposing here is fine because the called overload has already produced a list.
         using (var context = configurator.Resolve<IBureauDbContext>())
         {
            return GetAdministratorOffices(context, adminId);
         }
      }

      public IEnumerable<int> GetFavoriteClientIds(IBureauDbContext context, int adminFk)
      {
         // Materialized with ToList so the result no longer depends on the query staying live.
         return AsFan(context, adminFk).ToList();
      }
      public IEnumerable<int> GetOfficeClientIds(int? adminOfficeFk)
      {
         using (var context = configurator.Resolve<IBureauDbContext>())
         {
            // ToList runs the query before the using block disposes the context.
            return context.Clients.Where(c => c.OfficeFk == adminOfficeFk).Select(c => c.Id).Distinct().ToList();
         }
      }
      public IEnumerable<int> GetClientIds(int adminFk)
      {
         using (var context = configurator.Resolve<IBureauDbContext>())
         {
            return GetClientIds(context, adminFk);
         }
      }

      public IEnumerable<int> GetClientIds(IBureauDbContext context, int adminFk)
      {
         var operations = GetRelevantOperations(context);
         var checkPoints = GetRelevantCheckPoints(operations);

         // Merge executes each of the seven queries separately, one database round trip per role.
         // The same client id can come from several roles and is deduplicated afterwards.
         var result = Merge(
            /*0*/AsAdministrator(context, adminFk),
            /*1*/AsManager(context, adminFk),
            /*2*/AsFan(context, adminFk),
            /*3*/AsOperationResponsible(adminFk, operations),
            /*4*/AsCheckPointResponsible(adminFk, checkPoints),
            /*5*/AsOperationCoWorker(adminFk, operations),
            /*6*/AsCheckPointCoWorker(adminFk, checkPoints));
         return result;
      }

      public IEnumerable<int> GetFavoriteClientIds(int adminFk)
      {
         using (var context = configurator.Resolve<IBureauDbContext>())
         {
            return GetFavoriteClientIds(context, adminFk);
         }
      }

      /// <summary>
      /// AddRange enumerates each query in turn, and the final de-duplication and sort happen in
      /// memory. Example: queries yielding {5,3} and {3,9} give [5,3,3,9], which becomes [3,5,9].
      /// With no queries the result is an empty list.
      /// </summary>
      private static IEnumerable<int> Merge(params IQueryable<int>[] qs)
      {
         var list = new List<int>();
         qs.ToList().ForEach(q => list.AddRange(q.Distinct()));
         return list.Distinct().OrderBy(x => x).ToList();
      }

      /// <summary>
      /// Goes from the relevant check points to their co-worker rows, keeps those for adminFk and
      /// follows each back to its OperationBase. OfType&lt;CheckPoint&gt; keeps only bases that are
      /// check points. The client id is then read through the check point's parent operation.
      /// </summary>
      private static IQueryable<int> AsCheckPointCoWorker(int adminFk, IQueryable<CheckPoint> checkPoints, bool isGetOnlyOfficials = false)
      {
         IQueryable<int> result;
         if (isGetOnlyOfficials)
         {
            result = checkPoints
               .SelectMany(x => x.CoWorkers).Where(x => x.AdministratorFk == adminFk).Select(x => x.OperationBase)
               .OfType<CheckPoint>().Where(x => x.Operation.Client.IsOfficial).Select(x => x.Operation.ClientFk).Distinct();
         }
         else
         {
            result = checkPoints
               .SelectMany(x => x.CoWorkers).Where(x => x.AdministratorFk == adminFk).Select(x => x.OperationBase)
               .OfType<CheckPoint>().Select(x => x.Operation.ClientFk).Distinct();
         }

         return result;
      }

      /// <summary>
      /// Same walk as for check points, but starting from operations and keeping only OperationBase
      /// values that are Operation. The client comes directly from ClientFk.
      /// </summary>
      private static IQueryable<int> AsOperationCoWorker(int adminFk, IQueryable<Operation> operations, bool isGetOnlyOfficials = false)
      {
         IQueryable<int> result;
         if (isGetOnlyOfficials)
         {
            result =
               operations
                  .SelectMany(x => x.CoWorkers).Where(x => x.AdministratorFk == adminFk).Select(x => x.OperationBase)
                  .OfType<Operation>().Where(x => x.Client.IsOfficial).Select(x => x.ClientFk).Distinct();
         }
         else
         {
            result = operations
               .SelectMany(x => x.CoWorkers).Where(x => x.AdministratorFk == adminFk).Select(x => x.OperationBase).OfType<Operation>().Select(x => x.ClientFk).Distinct();
         }

         return result;
      }

      /// <summary>
      /// Matches check points whose own responsible administrator is adminFk. Check points have no
      /// client of their own, so the client is reached through the parent operation.
      /// </summary>
      private static IQueryable<int> AsCheckPointResponsible(int adminFk, IQueryable<CheckPoint> checkPoints, bool isGetOnlyOfficials = false)
      {
         IQueryable<int> result;
         if (isGetOnlyOfficials)
         {
            result =
               checkPoints.Where(x => x.AdministratorFk == adminFk && x.Operation.Client.IsOfficial).Select(x => x.Operation.ClientFk).Distinct();
         }
         else
         {
            result = checkPoints.Where(x => x.AdministratorFk == adminFk).Select(x => x.Operation.ClientFk).Distinct();
         }

         return result;
      }

      /// <summary>
      /// Matches operations whose responsible administrator is adminFk, limited to relevant
      /// operations.
      /// </summary>
      private static IQueryable<int> AsOperationResponsible(int adminFk, IQueryable<Operation> operations, bool isGetOnlyOfficials = false)
      {
         IQueryable<int> result;
         if (isGetOnlyOfficials)
         {
            result =
               operations.Where(x => x.AdministratorFk == adminFk && x.Client.IsOfficial).Select(x => x.ClientFk).Distinct();
         }
         else
         {
            result = operations.Where(x => x.AdministratorFk == adminFk).Select(x => x.ClientFk).Distinct();
         }

         return result;
      }

      /// <summary>
      /// Derived from the filtered operations, so check points inherit the same fiscal-year window.
      /// </summary>
      private static IQueryable<CheckPoint> GetRelevantCheckPoints(IQueryable<Operation> operations)
      {
         return operations.SelectMany(x => x.CheckPoints);
      }

      private static IQueryable<Operation> GetRelevantOperations(IBureauDbContext context)
      {
         // Operations without a fiscal year are dropped first so that EndDate can be read below.
         var operations = context.OperationBases.OfType<Operation>().Where(x => x.FiscalYear != null);
         // For current year Y this yields Y-1, Y and Y+1. An operation is kept when its fiscal
         // year ends in any of these three years.
         var years = Enumerable.Range(DateTime.Today.Year - 1, 3);
         return operations.Where(x => years.Contains(x.FiscalYear.EndDate.Year));
      }

      /// <summary>
      /// Clients the administrator has marked as favorites in AdminFavorites. No fiscal-year window
      /// applies here.
      /// </summary>
      private static IQueryable<int> AsFan(IBureauDbContext context, int adminFk, bool isGetOnlyOfficials = false)
      {
         IQueryable<int> result;
         if (isGetOnlyOfficials)
         {
            result =
               context.AdminFavorites.Where(x => x.AdminFk == adminFk && x.Client.IsOfficial).Select(x => x.ClientFk).Distinct();
         }
         else
         {
            result = context.AdminFavorites.Where(x => x.AdminFk == adminFk).Select(x => x.ClientFk).Distinct();
         }

         return result;
      }

      /// <summary>
      /// Clients whose AdministratorFk is the administrator.
      /// </summary>
      private static IQueryable<int> AsAdministrator(IBureauDbContext context, int adminFk, bool isGetOnlyOfficials = false)
      {
         IQueryable<int> result;
         if (isGetOnlyOfficials)
         {
            result = context.Clients.Where(x => x.AdministratorFk == adminFk && x.IsOfficial).Select(x => x.Id).Distinct();
         }
         else
         {
            result = context.Clients.Where(x => x.AdministratorFk == adminFk).Select(x => x.Id).Distinct();
         }

         return result;
      }

      private static IQueryable<int> AsManager(IBureauDbContext context, int adminFk, bool isGetOnlyOfficials = false)
      {
         IQueryable<int> result;
         if (isGetOnlyOfficials)
         {
            // Clients without a manager fail HasValue and are excluded before the id comparison.
            result = context.Clients.Where(x => x.ManagerFk.HasValue && x.ManagerFk.Value == adminFk && x.IsOfficial).Select(x => x.Id).Distinct();
         }
         else
         {
            result = context.Clients.Where(x => x.ManagerFk.HasValue && x.ManagerFk.Value == adminFk).Select(x => x.Id).Distinct();
         }

         return result;
      }
   }
}
