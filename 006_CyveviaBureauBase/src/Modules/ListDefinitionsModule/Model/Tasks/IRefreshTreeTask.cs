/*
 * Contract that pairs a settable list view type with Do, which takes the tree root.
 */
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks
{
    public interface IRefreshTreeTask
    {
        ListViewTypeEnum ListViewType { get; set; }
        void Do(IListViewTreeItemVM root);
    }
}
