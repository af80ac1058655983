/*
 * Contract with a settable Root, a Do that takes search text, and Reset.
 */
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks
{
    public interface ISearchTask
    {
        IListViewTreeItemVM Root { get; set; }
        void Do(string searchText);
        void Reset();
    }
}
