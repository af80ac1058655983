/*
 * Saves the layout of a DevExpress GridControl to the database and restores it. Each layout is
 * keyed by an administrator id and a ListViewTypeEnum, and the save returns a bool.
 */
using DevExpress.Xpf.Grid;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface ISaveCommunicationGridStateTask
    {
        void RestoreGridStateFromDb(int adminId,
            GridControl communicationList,
            ListViewTypeEnum listViewTypeEnum);
        bool SaveGridStateToDb(
            int adminId,
            GridControl communicationListGridControl,
            ListViewTypeEnum listViewTypeEnum);
    }
}
