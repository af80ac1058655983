/*
 * Contract returning the startup list's IListInfo for a given list view type.
 */
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Entities;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Tasks
{
    public interface IFindStartupListTask
    {
        IListInfo Do(ListViewTypeEnum listViewTypeEnum);
    }
}
