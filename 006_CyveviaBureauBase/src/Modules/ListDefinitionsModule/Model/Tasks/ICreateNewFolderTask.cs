/*
 * Single-method contract whose Do takes a parent tree item and returns nothing.
 */
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks
{
    public interface ICreateNewFolderTask
    {
        void Do(IListViewTreeItemVM parent);
    }
}
