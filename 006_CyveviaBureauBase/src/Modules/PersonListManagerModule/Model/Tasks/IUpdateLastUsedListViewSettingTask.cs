/*
 * Contract storing the last used list view per administrator and list type.
 */
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Tasks
{
    public interface IUpdateLastUsedListViewSettingTask
    {
        void Do(int listViewId, int administratorId, ListViewTypeEnum listType);
    }
}
