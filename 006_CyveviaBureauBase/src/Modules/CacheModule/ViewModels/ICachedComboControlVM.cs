/*
 * Defines the selected id change handler delegate and a generic combo box view model whose items
 * come from an entity data provider.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Modules.CacheModule.Model;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Base.Modules.CacheModule.ViewModels
{
    /// <summary>
    /// ICachedItemsControlVM also uses this delegate, so changing its signature affects both view
    /// model contracts.
    /// </summary>
    public delegate void SelectedIdChangedEventHandler(object sender, SelectedIdChangedEventArgs e);

    public interface ICachedComboControlVM<TEntity, TProvider> 
        where TEntity : BusinessObjectBase
        where TProvider : IEntityDataProvider<TEntity>
    {

        bool IsInitialized { get; }
        IEnumerable<IComboBoxItemVM> Items { get; }
        ICommand RefreshCommand { get; }
        object SelectedId { get; set; }
        void RefreshUiItems();
        /// <summary>
        /// Returns the view model's interface type, so calls can be chained; nullText and
        /// selectedId are optional and default to null.
        /// </summary>
        ICachedComboControlVM<TEntity, TProvider> Initialize(TProvider dataProvider,string nullText = null, object selectedId = null);
        event SelectedIdChangedEventHandler SelectedIdChanged;        
    }
}
