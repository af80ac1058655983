/*
 * Internal contract, so it is visible only inside this assembly; Do takes the concrete
 * ListViewTreeVM and a root item.
 */
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels.Impl;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks
{
    internal interface ICreateViewInFirstPublicFolderTask
    {
        void Do(ListViewTreeVM treeVM, ViewModels.IListViewTreeItemVM root);
    }
}
