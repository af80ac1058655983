/*
 * Creates a new folder row under a given tree item, together with a matching view model, unless
 * the parent is read-only. The row is saved in its own context first, so that its stored Id and
 * values can be copied onto the view model. The view model is then attached to the parent and left
 * expanded, selected and in edit mode.
 */
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Impl
{
    internal class CreateNewFolderTask : ICreateNewFolderTask
    {
        #region Props

        private static readonly string DefaultName = Properties.ResourcesBureauBase.New;
        private readonly IUnityContainer container;
        private readonly IEntityFactory entityFactory;

        #endregion

        public CreateNewFolderTask(IUnityContainer container)
        {
            this.container = container;
            // The entity factory is resolved once and reused for every Do call, while each call
            // resolves a fresh database context.
            entityFactory = container.Resolve<IEntityFactory>();
        }

        #region Public methods

        public void Do(IListViewTreeItemVM parent)
        {
            if (parent.IsReadOnly)
            {
                return;
            }
            ListView newListView;
            using (var context = container.Resolve<IBureauDbContext>())
            {
                newListView = (ListView)entityFactory.Create<ListView>();
                context.ListViews.Add(newListView);

                newListView.Name = DefaultName;
                newListView.IsFolder = true;
                newListView.ParentFk = parent.Id;
                context.SaveChanges();
            }
            // Id is read after SaveChanges, so the view model carries the value that the save left
            // on the entity.
            var folderVM = container.Resolve<IListViewTreeItemVM>();
            folderVM.IsFolder = newListView.IsFolder;
            folderVM.Parent.Value = parent;
            folderVM.NameB.Value = newListView.Name;
            folderVM.Id = newListView.Id;
            folderVM.IsExpandedB.Value = true;
            folderVM.IsSelectedB.Value = true;
            folderVM.IsInEditModeB.Value = true;
        }

        #endregion


    }
}
