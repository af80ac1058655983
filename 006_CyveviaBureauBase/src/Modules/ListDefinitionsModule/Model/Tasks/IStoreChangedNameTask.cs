/*
 * One-method contract whose Do takes a tree item.
 */
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks
{
    public interface IStoreChangedNameTask
    {
        void Do(IListViewTreeItemVM itemVM);
    }
}
