/*
 * Keeps list view tree items' parent links and children collections in step in both directions.
 * SyncChildren reacts to a change in an item's children collection by setting or clearing each
 * affected child's Parent. SyncParent moves a child from its previous parent's Children to the new
 * parent's. The containment checks in the helpers make repeated calls harmless, so a child is
 * never added twice or removed when absent.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Impl
{
    internal class SynchronizeParentChildTask : ISynchronizeParentChildTask
    {
        public void SyncChildren(IListViewTreeItemVM item, NotifyCollectionChangedEventArgs e)
        {
            // For a Replace change both lists are set: added items get this parent first, then
            // removed items have their parent cleared to null.
            if (e.NewItems != null)
            {
                var newItems = e.NewItems.Cast<IListViewTreeItemVM>();
                newItems.ToList().ForEach(x => x.Parent.Value = item);
            }
            if (e.OldItems != null)
            {
                var oldItems = e.OldItems.Cast<IListViewTreeItemVM>();
                oldItems.ToList().ForEach(x => x.Parent.Value = null);
            }
        }

        public void SyncParent(IListViewTreeItemVM child, IListViewTreeItemVM prevParent, IListViewTreeItemVM newParent)
        {
            if (child == null)
            {
                return;
            }
            if (prevParent != null)
            {
                RemoveConnection(child, prevParent);
            }
            if (newParent != null)
            {
                AddConnection(child, newParent);
            }
        }

        private static void AddConnection(IListViewTreeItemVM child, IListViewTreeItemVM parent)
        {
            var userGroupVMs = parent.Children.Value;
            if (!userGroupVMs.Contains(child))
            {
                userGroupVMs.Add(child);
            }
        }

        private static void RemoveConnection(IListViewTreeItemVM child, IListViewTreeItemVM parent)
        {
            var userGroupVMs = parent.Children.Value;
            if (userGroupVMs.Contains(child))
            {
                userGroupVMs.Remove(child);
            }
        }
    }
}
