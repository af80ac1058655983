/*
 * Defines the Entity Framework context members the bureau code relies on: saving, refreshing,
 * change detection, raw SQL and reverting changes. It also gives access to both the DbContext and
 * its ObjectContext. The context is disposable and reports its disposal through IsDisposed and the
 * OnDisposed event.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Data.Contexts
{
    public interface IBaseDataContext : IDisposable
    {
        #region Properties

        IDbSet<Person> People { get; }

        DbContext DbContext { get; }

        ObjectContext ObjectContext { get; }

        bool IsDisposed { get; }

        #endregion

        #region Methods

        ContextSaveResultEnum SaveBatchChanges();

        ContextSaveResultEnum SaveChanges();

        /// <summary>
        /// Unlike the parameterless overload, this one takes the EF SaveOptions and returns an int.
        /// </summary>
        int SaveChanges(SaveOptions saveOptions);

        void Refresh(RefreshMode refreshMode, IEnumerable collection);

        void Refresh(RefreshMode refreshMode, object collection);

        bool HasChanges();

        bool IsPropertyChanged(object entity, string propertyName);

        void DetectChanges();

        DataTable ExecuteQuery(string sql);

        void RevertAllChanges();

        #endregion

        #region Events

        event EventHandler OnDisposed;

        #endregion
    }
}
