/*
 * Holds an in-memory snapshot of every row in TEntity's set. The constructor fills it, and Refresh
 * replaces it with a fresh query.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    /// <summary>
    /// The rows of one entity set, read through the facade's context.
    /// </summary>
    public class EntityDataProvider<TEntity> : IEntityDataProvider<TEntity> where TEntity : BusinessObjectBase
    {
        private readonly IBureauDbContext context;

        public EntityDataProvider(IBureauDbContext context)
        {
            this.context = context;
            // Calling Refresh here means Items is already a materialized list when construction
            // ends, never null.
            Refresh();
        }

        public IEnumerable<TEntity> Items { get; private set; }

        public void Refresh()
        {
            // ToList runs the query at once, so rows added to the store later are seen only after
            // the next Refresh.
            Items = context.DbContext.Set<TEntity>().ToList();
        }
    }
}
