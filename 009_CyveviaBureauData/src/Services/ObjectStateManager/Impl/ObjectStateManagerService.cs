/*
 * Lists the entities that the context's ObjectStateManager tracks as Added, Modified or Unchanged,
 * filtered to one CLR type; Deleted and Detached entries are left out.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Data.Services.ObjectStateManager.Impl
{
    public class ObjectStateManagerService : IObjectStateManagerService
    {
        public IEnumerable<T> SelectEntriesOfType<T>(IBureauDbContext context)
        {
            var objectStateManager = GetObjectStateManager(context);
            // Relationship entries have a null Entity, and OfType drops nulls and other types;
            // ToList takes a snapshot so later tracking changes don't alter the result.
            var result = objectStateManager
                .Select(s => s.Entity)
                .OfType<T>()
                .ToList();
            return result;
        }

        public IEnumerable<System.Data.Entity.Core.Objects.ObjectStateEntry> GetObjectStateManager(IBureauDbContext context)
        {
            var objectStateManager = context.ObjectContext.ObjectStateManager.GetObjectStateEntries(EntityState.Added | EntityState.Modified | EntityState.Unchanged);
            return objectStateManager;
        }
    }
}
