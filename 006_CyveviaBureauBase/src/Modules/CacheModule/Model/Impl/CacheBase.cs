using System.Collections.Generic;
using System.Linq;

namespace Cyvevia.Bureau.Base.Modules.CacheModule.Model.Impl
{
    /// <summary>
    /// A cache of entities read from the database, handed out as combo box items. The entities are
    /// read on first use and again on Refresh.
    /// </summary>
    public abstract class CacheBase<TEntity> : ICache
    {
        private List<TEntity> cacheStore;

        public List<TEntity> Cache
        {
            get { return cacheStore ?? (cacheStore = ReadListFromDatabase()); }
        }

        protected abstract List<TEntity> ReadListFromDatabase();

        protected abstract IComboBoxItemVM GetComboBoxItem(TEntity entity);

        public void Refresh(object selectedId)
        {
            cacheStore = ReadListFromDatabase();
        }

        /// <summary>
        /// The cached entities' items, after an item without an id for the null text when one is given.
        /// </summary>
        public IEnumerable<IComboBoxItemVM> GetValuesFromCache(string nullText, object selectedId)
        {
            var items = Cache.Select(GetComboBoxItem).ToList();
            if (!string.IsNullOrEmpty(nullText))
            {
                items.Insert(0, new ComboBoxItemVM(null, nullText));
            }
            return items;
        }
    }
}
