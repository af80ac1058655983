/*
 * Creates a list view row under a folder and a tree item for it. The row is saved first through a
 * context of its own, and the item is then built from the saved row, so it carries the id the
 * database gave it. Do runs the whole path and skips read-only parents, while CreateNewView only
 * stores the row and builds no item.
 */
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Impl
{
    /// <summary>
    /// Adds an empty list view, named "New list", to a folder: stored first, so it has its id, then
    /// shown selected and in edit mode so the user can name it.
    /// </summary>
    internal class CreateNewViewTask : ICreateNewViewTask
    {
        /// <summary>
        /// Every new view is stored with this name; its item opens in edit mode so it can be
        /// renamed at once.
        /// </summary>
        private static readonly string DefaultName = Properties.ResourcesBureauBase.New_List;
        private readonly IUnityContainer container;
        private readonly IEntityFactory entityFactory;

        public CreateNewViewTask(IUnityContainer container)
        {
            this.container = container;
            // Resolved once here and reused for every view this task creates.
            entityFactory = container.Resolve<IEntityFactory>();
        }

        public void Do(IListViewTreeItemVM parent, IListViewTreeVM treeVM)
        {
            // Read-only parents (the shared folder without the right to edit it) get no view.
            if (parent.IsReadOnly)
            {
                return;
            }
            var newListView = CreateNewView(parent.Id);
            var viewVM = BuildUpViewModel(parent, newListView);
            // Without a tree model the item is still built and selected, but the tree's current
            // item is left as it was.
            if (treeVM != null)
            {
                treeVM.CurrentTreeItemVMB.Value = viewVM;
            }
        }

        public ListView CreateNewView(int parentId)
        {
            return StoreNewListViewToDatabase(parentId);
        }

        private IListViewTreeItemVM BuildUpViewModel(IListViewTreeItemVM parent, ListView listView)
        {
            var viewVM = container.Resolve<IListViewTreeItemVM>();
            viewVM.IsFolder = false;
            viewVM.Id = listView.Id;
            viewVM.Definition = listView.Definition;
            viewVM.SubTypeB.Value = listView.SubType;
            viewVM.Parent.Value = parent;
            viewVM.NameB.Value = listView.Name;
            // The parent folder is expanded so the new, selected item is in sight.
            parent.IsExpandedB.Value = true;
            viewVM.IsSelectedB.Value = true;
            viewVM.IsInEditModeB.Value = true;
            return viewVM;
        }

        private ListView StoreNewListViewToDatabase(int parentId)
        {
            // The context is disposed on leaving the block; the returned entity keeps the id that
            // SaveChanges filled in.
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var newListView = entityFactory.Create<ListView>();
                // The entity is added before its fields are set; those fields are still written,
                // since SaveChanges reads the tracked entity.
                context.ListViews.Add(newListView);
                newListView.Name = DefaultName;
                newListView.IsFolder = false;
                // ParentFk is what places the view under the folder when the tree is read.
                newListView.ParentFk = parentId;
                context.SaveChanges();
                return newListView;
            }
        }
    }
}
