/*
 * Records a list view run for a list view id, an administrator and a ListViewTypeEnum.
 */
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IUpdateLastListViewRunTask
    {
        void Do(int listViewId, int administratorId, ListViewTypeEnum listViewTypeEnum);
    }
}
