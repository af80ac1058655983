/*
 * Carries out a dropped tree item as either a move or a recursive copy, updating both the view
 * models and the stored ListView rows. A move re-parents the existing row, while a copy inserts a
 * new row for the item and for each descendant. Either way, the moved or copied item ends up
 * selected and the new parent expanded.
 */
using System.Linq;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Impl
{
    /// <summary>
    ///     move item
    ///     create-copy item
    /// </summary>
    internal class DragItemTask : IDragItemTask
    {
        private readonly IUnityContainer container;

        public DragItemTask(IUnityContainer container)
        {
            this.container = container;
        }

        public void Do(IListViewTreeItemVM child, IListViewTreeItemVM parent, bool copy)
        {
            if (copy)
            {
                CopyItem(child, parent);
                return;
            }
            MoveItem(child, parent);
        }

        private void MoveItem(IListViewTreeItemVM child, IListViewTreeItemVM parent)
        {
            // The view model's parent changes before the row is loaded and saved; Single requires
            // exactly one row with the item's Id.
            child.Parent.Value = parent;
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var view = context.ListViews.Single(x => x.Id == child.Id);
                view.ParentFk = parent.Id;
                context.SaveChanges();
            }
            child.IsSelectedB.Value = true;
            parent.IsExpandedB.Value = true;
        }

        private void CopyItem(IListViewTreeItemVM child, IListViewTreeItemVM parent)
        {
            var newItem = CreateCopy(child, parent.Id);
            newItem.Parent.Value = parent;
            newItem.IsSelectedB.Value = true;
            parent.IsExpandedB.Value = true;
        }

        /// <summary>
        /// Works depth-first: each copy is saved in its own context before its children are copied,
        /// so its generated Id can serve as their ParentFk. Only the top copy gets Parent set, in
        /// CopyItem; nested copies are attached by being added to Children. Example: copying folder
        /// A with views B and C inserts A', then B' and C' with ParentFk = A'.Id.
        /// </summary>
        private IListViewTreeItemVM CreateCopy(IListViewTreeItemVM template, int parentId)
        {
            var itemVM = container.Resolve<IListViewTreeItemVM>();
            var view = new ListView();
            using (var context = container.Resolve<IBureauDbContext>())
            {
                context.ListViews.Add(view);
                view.IsFolder = template.IsFolder;
                view.Definition = template.Definition;
                view.Name = template.NameB.Value;
                view.ParentFk = parentId;
                view.SubType = template.SubTypeB.Value;
                context.SaveChanges();
            }
            itemVM.IsFolder = view.IsFolder;
            itemVM.NameB.Value = view.Name;
            itemVM.Definition = view.Definition;
            itemVM.Id = view.Id;
            foreach (var child in template.Children.Value)
            {
                itemVM.Children.Value.Add(CreateCopy(child, itemVM.Id));
            }
            return itemVM;
        }
    }
}
