/*
 * Contract for keeping tree items linked: SyncChildren takes an item and collection-change event
 * arguments, and SyncParent takes a child with its previous and new parents.
 */
using System.Collections.Specialized;

using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks
{
    public interface ISynchronizeParentChildTask
    {
        void SyncChildren(IListViewTreeItemVM item, NotifyCollectionChangedEventArgs e);
        void SyncParent(IListViewTreeItemVM child, IListViewTreeItemVM prevParent, IListViewTreeItemVM newParent);
    }
}
