/*
 * Combo view model fed by a cache type that is chosen through the generic argument of Initialize
 * and must implement ICache.
 */
using Cyvevia.Bureau.Base.Modules.CacheModule.Model;
using System.Collections.Generic;
using System.Windows.Input;

namespace Cyvevia.Bureau.Base.Modules.CacheModule.ViewModels
{
    public interface ICachedItemsControlVM
    {
        bool IsInitialized { get; }
        IEnumerable<IComboBoxItemVM> Items { get; }
        /// <summary>
        /// Unlike the generic combo view model, RefreshCommand here has a setter.
        /// </summary>
        ICommand RefreshCommand { get; set; }
        object SelectedId { get; set; }
        void Refresh();
        ICachedItemsControlVM Initialize<T>(string nullText) where T : ICache;
        event SelectedIdChangedEventHandler SelectedIdChanged;
    }
}
