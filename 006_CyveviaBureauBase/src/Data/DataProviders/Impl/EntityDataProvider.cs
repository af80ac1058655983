/*
 * Keeps a list of entities built by the delegate given to the constructor. Items stays null until
 * Refresh runs that delegate, and a null delegate makes Refresh do nothing, so the last loaded
 * list, or null, remains.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Base.Data.DataProviders.Impl
{
    public class EntityDataProvider<TEntity> : IEntityDataProvider<TEntity>
        where TEntity : BusinessObjectBase
    {
        private List<TEntity> _items;
        private readonly Func<IEnumerable<TEntity>> _refreshCommand;

        public EntityDataProvider(Func<IEnumerable<TEntity>> refreshCommand)
        {
            this._refreshCommand = refreshCommand;
        }

        public IEnumerable<TEntity> Items
        {
            get { return this._items; }
        }

        public void Refresh()
        {
            if (this._refreshCommand == null)
            {
                return;
            }

            // ToList runs the delegate's query once and keeps a copy, so later reads of Items
            // never run the query again.
            this._items = this._refreshCommand().ToList();
        }
    }
}
