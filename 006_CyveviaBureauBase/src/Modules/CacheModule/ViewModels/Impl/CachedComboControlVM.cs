/*
 * Base view model for a combo box fed by an entity data provider. Initialize must run first: it
 * stores the provider, optional null-entry text and initial selection, then builds Items. Items
 * are the provider's cached entities passed through FilterDataFromProvider, mapped by the
 * subclass's GetComboBoxItemVMs, and led by a null-id entry when null text is set. RefreshCommand
 * reloads the provider and rebuilds Items, keeping the selection only if its id is still present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Input;

using Cyvevia.Base.Commands.Impl;
using Cyvevia.Bureau.Base.Modules.CacheModule.Model;
using Cyvevia.Bureau.Base.Modules.CacheModule.Model.Impl;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Base.Modules.CacheModule.ViewModels.Impl
{
    public abstract class CachedComboControlVM<TEntity, TProvider> : ViewModelBase, ICachedComboControlVM<TEntity, TProvider> where TEntity : BusinessObjectBase
            where TProvider : IEntityDataProvider<TEntity>
    {
        private TProvider _dataProvider;
        private object _selectedId;
        /// <summary>
        /// Protected, so subclasses can read the null-entry text.
        /// </summary>
        protected string _nullText;
        private IEnumerable<IComboBoxItemVM> _items;

        public bool IsInitialized { get; private set; }
        public IEnumerable<IComboBoxItemVM> Items
        {
            get { return this._items; }
            private set
            {
                _items = value;
                RaisePropertyChanged(() => Items);
            }
        }
        public ICommand RefreshCommand { get; protected set; }
        public object SelectedId
        {
            get { return this._selectedId; }
            set
            {
                this._selectedId = value;
                RaisePropertyChanged(() => SelectedId);
                // SelectedIdChanged fires on every assignment, even when the value is unchanged.
                this.InvokeSelectedIdChanged(SelectedIdChangedEventArgs.Create(this._selectedId));
            }
        }

        protected CachedComboControlVM()
        {
            this.RefreshCommand = new DelegateCommand(RefreshWithProvider);
        }

        public void RefreshUiItems()
        {
            // Contains compares with object equality, so boxed ids match by value. For example,
            // with selection 5 and new ids null, 3, 5, the selection stays 5; if 5 is gone it
            // becomes null.
            var currSelectedId = SelectedId;
            this.Items = GetDataFromProvider();
            this.SelectedId = this.Items.Select(x => x.Id).Contains(currSelectedId)
                ? currSelectedId
                : null;
        }

        /// <summary>
        /// Needs Initialize to have stored the provider; otherwise _dataProvider is null here.
        /// </summary>
        protected virtual void RefreshWithProvider()
        {
            _dataProvider.Refresh();
            RefreshUiItems();
        }

        public ICachedComboControlVM<TEntity, TProvider> Initialize(TProvider dataProvider, string nullText = null, object selectedId = null)
        {
            // A second call returns at once and ignores the new arguments.
            if (this.IsInitialized)
            {
                return this;
            }

            if (dataProvider == null)
            {
                throw new ArgumentNullException("Argument dataProvider could not be Null");
            }

            _nullText = nullText;
            // SelectedId is set before the items are built, so a filter that reads SelectedId, as
            // the admin subclass does, sees the initial selection. SelectedIdChanged also fires
            // here, before Items exist.
            SelectedId = selectedId;
            _dataProvider = dataProvider;
            Items = GetDataFromProvider();
            this.IsInitialized = true;

            return this;
        }

        protected virtual IEnumerable<IComboBoxItemVM> GetDataFromProvider()
        {
            // Converting to a list allows the null entry to be inserted in front.
            var result = GetComboBoxItemVMs(FilterDataFromProvider(_dataProvider.Items)).ToList();
            if (!String.IsNullOrEmpty(_nullText))
            {
                // Inserted at index 0 with a null id, so choosing it clears the selection.
                result.Insert(0, new ComboBoxItemVM(null, _nullText));
            }

            return result;
        }

        protected virtual IEnumerable<TEntity> FilterDataFromProvider(IEnumerable<TEntity> data)
        {
            return data;
        }

        protected abstract IEnumerable<IComboBoxItemVM> GetComboBoxItemVMs(IEnumerable<TEntity> data);

        #region Implementation of ICachedComboControlVM
        public event SelectedIdChangedEventHandler SelectedIdChanged;

        protected virtual void InvokeSelectedIdChanged(SelectedIdChangedEventArgs e)
        {
            // Copying to a local keeps the null check and the call on the same delegate instance.
            var handler = this.SelectedIdChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }
        #endregion Implementation of ICachedComboControlVM
    }
}
