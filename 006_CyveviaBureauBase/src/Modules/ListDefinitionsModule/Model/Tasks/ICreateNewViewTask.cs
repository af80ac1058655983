/*
 * Contract with Do, which takes a parent item and its tree, and CreateNewView, which returns a
 * ListView for a parent id.
 */
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks
{
    public interface ICreateNewViewTask
    {
        void Do(IListViewTreeItemVM parent, IListViewTreeVM treeVM);
        ListView CreateNewView(int parentId);
    }
}
