using System;
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure
{
    /// <summary>
    /// interface IBaseModuleFacade
    /// </summary>
    public interface IBaseModuleFacade:IDisposable
    {
        //Service methods:

        /// <summary>
        /// Saves this instance.
        /// </summary>
        void Save();


        /// <summary>
        /// Reloads the context of this instance.
        /// </summary>
        void ReloadContext();
        /// <summary>
        /// Gets the entity provider.
        /// </summary>
        /// <typeparam name="TEntity">The type of the entity.</typeparam>
        /// <returns></returns>
        IEntityDataProvider<TEntity> GetEntityProvider<TEntity>() where TEntity : Entities.Impl.BusinessObjectBase;
       
        /// <summary>
        /// Reloads the context's entities from the data store.
        /// </summary>
        void Refresh();
        
        /// <summary>
        /// Reverts all.
        /// </summary>
        void RevertAll();
        
        /// <summary>
        /// Gets a value indicating whether this instance is disposed.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is disposed; otherwise, <c>false</c>.
        /// </value>
        Boolean IsDisposed { get; }
        
        /// <summary>
        /// Gets a value indicating whether this instance has changes.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance has changes; otherwise, <c>false</c>.
        /// </value>
        Boolean HasChanges { get; }
        
        /// <summary>
        /// Occurs when an operation has completed.
        /// </summary>
        event EventHandler OperationCompleted;

        /// <summary>
        /// Generic form of Save, with the entity type given as the type argument.
        /// </summary>
        void Save<T>();

        /// <summary>
        /// The database context this facade works on. It is settable, so a facade can be given
        /// another context.
        /// </summary>
        IBureauDbContext Context { get; set; }

    }
}
