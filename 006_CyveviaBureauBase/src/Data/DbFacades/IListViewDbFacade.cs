/*
 * Contract for looking up list views and their private and public folders by list view type,
 * returning either the entity or only its nullable id.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Data.DbFacades
{
    #region IListViewDbFacade
    public interface IListViewDbFacade
    {
        /// <summary>
        /// Unlike every other member it takes no database context, so an implementation has to
        /// obtain its own.
        /// </summary>
        int? GetPrivateListViewIdForSimpleFilterEditor(int administratorId, ListViewTypeEnum listViewType);
        int? GetPrivateFolderId(IBureauDbContext context, int administratorId, ListViewTypeEnum listViewType);
        ListView GetPrivateFolder(IBureauDbContext context, int administratorId, ListViewTypeEnum listViewType);
        ListView GetPublicFolder(IBureauDbContext context, ListViewTypeEnum listViewType);
        int? GetPublicFolderId(IBureauDbContext context, ListViewTypeEnum listViewType);
        int? GetLastUsedListViewId(IBureauDbContext context, int administratorId, string key, ListViewTypeEnum listViewTypeEnum);
    }
    #endregion //IListViewDbFacade
}
