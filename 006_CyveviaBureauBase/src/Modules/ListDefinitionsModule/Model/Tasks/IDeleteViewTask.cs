/*
 * Contract whose Do takes an item and its tree and returns a bool.
 */
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks
{
    public interface IDeleteViewTask
    {
        bool Do(IListViewTreeItemVM itemVM, IListViewTreeVM treeVM);
    }
}
