using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Events.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Enums;
using System;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels
{
    /// <summary>
    /// The view model for the list tree. A single interface serves the list, filter and search
    /// trees, and ListViewType says which one this is.
    /// </summary>
    public interface IListViewTreeVM
    {
        /// <summary>
        /// Root nodes
        /// </summary>
        IBoundReadOnlyCollection<IListViewTreeItemVM> RootCollectionB { get; }

        /// <summary>
        /// Currently selected node
        /// </summary>
        IBoundProperty<IListViewTreeItemVM> CurrentTreeItemVMB { get; }

        /// <summary>
        /// Type of tree (list, filter or search)
        /// </summary>
        ListViewTypeEnum ListViewType { get; set; }

        /// <summary>
        /// Refresh tree
        /// </summary>
        void Refresh();

        /// <summary>
        /// Perform search in tree
        /// </summary>
        void Search();

        /// <summary>
        /// This raises OpenListRequested for the given node, so that subscribers open it without
        /// needing to know the tree.
        /// </summary>
        void InvokeOpenListRequested(IListViewTreeItemVM treeItemVM);
        event EventHandler<OpenListRequestedEventArgs> OpenListRequested;

        /// <summary>
        /// This looks up a node by its Id and makes it the current one.
        /// </summary>
        IListViewTreeItemVM Select(int treeItemId);
    }
}
