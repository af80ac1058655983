/*
 * Holds the context that a data facade's queries and changes share, and the unit-of-work steps on
 * it. Save writes tracked changes, Refresh reloads tracked entities from the database, and
 * RevertAll drops local changes; each of the three then raises OperationCompleted. ReloadContext
 * disposes the current context and takes a new one from the container. Dispose disposes the
 * context once.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    /// <summary>
    /// The unit of work behind the DataFacades: one context, kept for the facade's life, that the
    /// facade's queries and changes go through until Save. A caller may hand in its own context
    /// (ParameterOverride "context"); otherwise the container gives a new one.
    /// </summary>
    public abstract class BaseModuleFacade : IBaseModuleFacade
    {
        protected readonly IUnityContainer container;

        protected BaseModuleFacade(IUnityContainer container, IBureauDbContext context)
        {
            this.container = container;
            this.Context = context;
        }

        /// <summary>
        /// A public setter, so code outside the facade can swap the context.
        /// </summary>
        public IBureauDbContext Context { get; set; }

        public bool IsDisposed { get; private set; }

        public bool HasChanges
        {
            get { return Context.HasChanges(); }
        }

        public event EventHandler OperationCompleted;

        public void Save()
        {
            // If SaveChanges throws, OperationCompleted is not raised.
            Context.SaveChanges();
            OnOperationCompleted();
        }

        public void Save<T>()
        {
            Save();
        }

        public void ReloadContext()
        {
            Context.Dispose();
            Context = container.Resolve<IBureauDbContext>();
        }

        public IEntityDataProvider<TEntity> GetEntityProvider<TEntity>() where TEntity : BusinessObjectBase
        {
            return new EntityDataProvider<TEntity>(Context);
        }

        public void Refresh()
        {
            // Added entries are not asked for, as they have no database row to reload.
            // Relationship entries carry no entity and are filtered out.
            var entries = Context.ObjectContext.ObjectStateManager
                .GetObjectStateEntries(EntityState.Modified | EntityState.Deleted | EntityState.Unchanged)
                .Where(x => x.Entity != null && !x.IsRelationship)
                .Select(x => x.Entity)
                .ToList();
            // StoreWins overwrites local edits with the database values.
            Context.Refresh(RefreshMode.StoreWins, entries);
            OnOperationCompleted();
        }

        public void RevertAll()
        {
            Context.RevertAllChanges();
            OnOperationCompleted();
        }

        protected void OnOperationCompleted()
        {
            // Copying to a local means an unsubscribe between the null check and the call cannot
            // leave a null handler.
            var handler = OperationCompleted;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public void Dispose()
        {
            if (IsDisposed)
            {
                return;
            }

            // The flag is set before disposing, so a second Dispose returns at the check above.
            IsDisposed = true;
            Context.Dispose();
        }
    }
}
