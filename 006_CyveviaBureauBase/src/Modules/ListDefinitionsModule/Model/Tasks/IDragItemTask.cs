/*
 * Contract whose Do takes a child item, a parent item and a copy flag.
 */
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks
{
    public interface IDragItemTask
    {
        void Do(IListViewTreeItemVM child, IListViewTreeItemVM parent, bool copy);
    }
}
