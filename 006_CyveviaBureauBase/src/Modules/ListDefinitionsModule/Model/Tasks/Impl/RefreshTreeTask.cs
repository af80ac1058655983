/*
 * Rebuilds a tree of list-view nodes under a given root from the database for the current
 * ListViewType, keeping which nodes were expanded or selected. Do saves the ids of expanded and
 * selected descendants into fields, clears the root's children, then in one context adds the
 * active administrator's private root and the shared public root, each recursing through its child
 * list views. Last, it sets the saved flags again on nodes with matching ids, so GetState must run
 * before the clear and RestoreState after the build.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Microsoft.Practices.Unity;


namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Impl
{
    internal class RefreshTreeTask : IRefreshTreeTask
    {
        private readonly IAppServices appServices;
        private readonly ISetupConfigurator configurator;

        private IEnumerable<int> expandedIds;
        private IEnumerable<int> selectedIds;

        public RefreshTreeTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            appServices = configurator.Resolve<IAppServices>();
        }

        public ListViewTypeEnum ListViewType { get; set; }

        public void Do(IListViewTreeItemVM root)
        {
            GetState(root);
            // Runs after GetState because clearing drops the nodes whose flags are being kept.
            root.Children.Value.Clear();
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                BuildPrivateFolderTree(context, root);
                BuildPublicFolderTree(context, root);
            }

            RestoreState(root);
        }

        private void BuildPublicFolderTree(IBureauDbContext context, IListViewTreeItemVM root)
        {
            // Single throws unless exactly one row has no parent, no person and this type, so the
            // shared root must exist exactly once per ListViewType.
            var publicFolders = Add(root,
        context.ListViews.Single(x => x.ParentFk == null && x.PersonFk == null && (int?)x.Type == (int?)ListViewType));
            var authorzied = configurator.Resolve<IAppServices>().CheckAuthorization("7768A41D-5C42-4DE2-92C1-F05B44735EC8");
            // The shared root is read-only whenever the authorization check fails.
            publicFolders.IsReadOnly = authorzied ? false : true;

        }

        private void BuildPrivateFolderTree(IBureauDbContext context, IListViewTreeItemVM root)
        {
            // The private root is the parentless row whose PersonFk equals the active
            // administrator's id.
            var loggedInPersonId = appServices.ActiveAdministratorId;
            var privateFolder =
        context.ListViews.SingleOrDefault(
            x => x.ParentFk == null && x.PersonFk == loggedInPersonId && (int?)x.Type == (int?)ListViewType);
            Add(root, privateFolder);
        }

        private void RestoreState(IListViewTreeItemVM root)
        {
            // Flags are matched by Id, so only nodes whose list view still exists after the
            // rebuild get them back.
            root.AllChildren
        .Where(x => expandedIds.Contains(x.Id)).ToList()
        .ForEach(x => x.IsExpandedB.Value = true);
            root.AllChildren
        .Where(x => selectedIds.Contains(x.Id)).ToList()
        .ForEach(x => x.IsSelectedB.Value = true);
        }

        private void GetState(IListViewTreeItemVM root)
        {
            // ToList fixes the ids now; a deferred query would run only after Clear and find no
            // nodes.
            expandedIds = root.AllChildren.Where(x => x.IsExpandedB.Value).Select(x => x.Id).ToList();
            selectedIds = root.AllChildren.Where(x => x.IsSelectedB.Value).Select(x => x.Id).ToList();
        }

        private IListViewTreeItemVM Add(
            IListViewTreeItemVM parentTreeItemVM,
            ListView listView)
        {
            var treeItemVM = configurator.Resolve<IListViewTreeItemVM>();
            treeItemVM.Parent.Value = parentTreeItemVM;
            treeItemVM.Id = listView.Id;
            treeItemVM.Definition = listView.Definition;
            treeItemVM.IsFolder = listView.IsFolder;
            treeItemVM.SubTypeB.Value = listView.SubType;
            treeItemVM.IsImmutable = listView.IsImmutable; 
            treeItemVM.NameB.Value = listView.Name;
            // Enumerable sorting is stable, so the later IsFolder sort puts folders first and
            // keeps name order within each group: b (item), c (folder), a (folder) become a, c, b.
            listView.Children.OrderBy(x => x.Name)
        .OrderByDescending(x => x.IsFolder).ToList()
        .ForEach(x => Add(treeItemVM, x));
            return treeItemVM;
        }
    }
}
