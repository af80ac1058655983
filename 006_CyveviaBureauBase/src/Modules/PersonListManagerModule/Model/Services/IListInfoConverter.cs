/*
 * Three ways to build an IListInfo: from a stored ListView entity, from the five raw values that
 * match IListInfo.Init, or from an open-list request's event arguments.
 */
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Events.Impl;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Services
{
    public interface IListInfoConverter
    {
        IListInfo GetListInfo(ListView listView);
        IListInfo GetListInfo(int listId, string listName, string listDefinition, byte? subType, bool isImmutable);
        IListInfo GetListInfo(OpenListRequestedEventArgs e);
    }
}
