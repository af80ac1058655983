/*
 * Backs a combo or list that is fed from a cache. Initialize resolves the cache type once and
 * fills Items from it. RefreshCommand rereads the cache and rebuilds Items. Setting SelectedId
 * notifies bindings and raises SelectedIdChanged. ShowBureauInformationAndSelectAdminVM, for
 * example, learns of the user's choice through that event.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;
using Cyvevia.Bureau.Base.Modules.CacheModule.Model;
using Cyvevia.Bureau.Base.Services.Impl;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Base.Modules.CacheModule.ViewModels.Impl
{
    /// <summary>
    /// The items of a combo or list taken from the cache that Initialize names by its type (resolved
    /// from the container), with the selected item's id; Refresh reads the cache again.
    /// </summary>
    public class CachedItemsControlVM : ViewModelBase, ICachedItemsControlVM
    {
        private readonly IUnityContainer container;
        private ICache cache;
        private IEnumerable<IComboBoxItemVM> items;
        private string nullText;
        private object selectedId;

        public CachedItemsControlVM(IUnityContainer container)
        {
            this.container = container;
            RefreshCommand = new DelegateCommand(Refresh);
        }

        public bool IsInitialized { get; private set; }

        public IEnumerable<IComboBoxItemVM> Items
        {
            get { return items; }
            private set
            {
                items = value;
                RaisePropertyChanged(() => Items);
            }
        }

        public ICommand RefreshCommand { get; set; }

        public object SelectedId
        {
            get { return selectedId; }
            set
            {
                // The event fires on every set, even with an unchanged value, and after the
                // property-change notification.
                selectedId = value;
                RaisePropertyChanged(() => SelectedId);
                InvokeSelectedIdChanged(SelectedIdChangedEventArgs.Create(selectedId));
            }
        }

        /// <summary>
        /// Repeated calls keep the first cache and null text.
        /// </summary>
        public ICachedItemsControlVM Initialize<T>(string nullText) where T : ICache
        {
            if (IsInitialized)
            {
                return this;
            }
            this.nullText = nullText;
            cache = container.Resolve<T>();
            // Items is filled before IsInitialized is set. SelectedId is passed along, but on a
            // first call it is still null unless it was set earlier.
            SetDataFromCache();
            IsInitialized = true;
            return this;
        }

        public void Refresh()
        {
            // Initialize must have run first, because cache is assigned only there.
            cache.Refresh(SelectedId);
            SetDataFromCache();
        }

        private void SetDataFromCache()
        {
            // ToList takes a fixed copy, so bindings see a list that does not change until the
            // next Refresh.
            Items = cache.GetValuesFromCache(nullText, SelectedId).ToList();
        }

        public event SelectedIdChangedEventHandler SelectedIdChanged;

        protected virtual void InvokeSelectedIdChanged(SelectedIdChangedEventArgs e)
        {
            SelectedIdChanged?.Invoke(this, e);
        }
    }
}
