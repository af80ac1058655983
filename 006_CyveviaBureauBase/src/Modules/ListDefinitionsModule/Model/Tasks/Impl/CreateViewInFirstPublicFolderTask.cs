/*
 * Creates a new view in the first direct child of the root that is a folder and not read-only,
 * handing the work to the resolved ICreateNewViewTask.
 */
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels.Impl;
using Microsoft.Practices.Unity;
using System.Linq;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Impl
{
    internal class CreateViewInFirstPublicFolderTask : ICreateViewInFirstPublicFolderTask
    {
        private readonly ICreateNewViewTask createNewViewTask;

        public CreateViewInFirstPublicFolderTask(IUnityContainer container)
        {
            createNewViewTask = container.Resolve<ICreateNewViewTask>();
        }

        public void Do(ListViewTreeVM treeVM, IListViewTreeItemVM root)
        {
            // First throws InvalidOperationException when no such child exists; only direct
            // children are searched, in collection order.
            var folder = root.Children.Value.First(x => !x.IsReadOnly && x.IsFolder);
            createNewViewTask.Do(folder, treeVM);
        }
    }
}
