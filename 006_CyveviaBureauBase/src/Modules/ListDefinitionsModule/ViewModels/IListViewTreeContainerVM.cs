/*
 * View-model contract holding five trees (private, public, collections, favorites and to-do) plus
 * a search text and a title.
 */
namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels
{
    public interface IListViewTreeContainerVM
    {
        IListViewTreeVM PrivateTreeVM { get; set; }
        IListViewTreeVM PublicTreeVM { get; set; }
        IListViewTreeVM CollectionsTreeVM { get; set; }
        IListViewTreeVM FavoritesTreeVM { get; set; }
        IListViewTreeVM ToDoTreeVM { get; set; }

        string SearchText { get; set; }
        string Title { get; set; }
    }
}
