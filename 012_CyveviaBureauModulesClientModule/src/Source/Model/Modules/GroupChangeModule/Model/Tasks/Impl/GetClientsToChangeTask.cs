/*
 * Turns a grid view into the list of client view models that a group change should act on, taken
 * either from the rows the user selected or from every data row in the grid. Both paths read the
 * Id column of each row's DataRowView and let the factory fill clientVMs while a wait cursor
 * shows. An undefined GroupChangeType returns null, and a defined type with no case here gives an
 * empty list.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Controls.Dx.Impl;
using Microsoft.Practices.Unity;
using DevExpress.Xpf.Grid;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Model.Services;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Tasks.Impl
{
    internal class GetClientsToChangeTask : IGetClientsToChangeTask
    {
        private readonly ISelectedClientVMFactory factory;

        public GetClientsToChangeTask(IUnityContainer container)
        {
            factory = container.Resolve<ISelectedClientVMFactory>();
        }

        public List<ISelectedClientVM> Do(NjTableViewBase view, GroupChangeType type, bool keepSortOderFromGrid = false)
        {
            if (!EnumUtil.IsDefined<GroupChangeType>(type)) return null;

            var clientVMs = new List<ISelectedClientVM>();

            switch (type)
            {
                case GroupChangeType.Selected:
                    // keepSortOderFromGrid is passed through to the factory unchanged.
                    WaitCursor.Use(() => factory.Parse(clientVMs, GetIdForSelected(view), keepSortOderFromGrid));
                    break;
                case GroupChangeType.CurrentListContent:
                    WaitCursor.Use(() => factory.Parse(clientVMs, GetIdForAllInList(view.Grid), keepSortOderFromGrid));
                    break;
            }
            return clientVMs;
        }
  
        private static IEnumerable<int> GetIdForSelected(NjTableViewBase view)
        {
            // Each selected item is cast to a DataRowView and its Id column to int; ToList reads
            // the ids at once rather than on later enumeration.
            IEnumerable<int> guids = view.DataControl.SelectedItems.Cast<System.Data.DataRowView>().Select(x => (int)x["Id"]).ToList();

            return guids;
        }

        private static IEnumerable<int> GetIdForAllInList(GridControl grid)
        {
            // Groups are expanded first so that VisibleRowCount and the visible indexes also reach
            // rows inside collapsed groups; the grid is left expanded afterwards.
            grid.ExpandAllGroups();
            var itemsCount = grid.VisibleRowCount;
            // A HashSet drops repeated ids, so the result is not guaranteed to keep the grid's row
            // order.
            var gradeScaleIds = new HashSet<int>();
            for (var i = 0; i < itemsCount; i++)
            {
                var rh = grid.GetRowHandleByVisibleIndex(i);
                // Group header rows carry no data row and are skipped.
                if (grid.IsGroupRowHandle(rh)) continue;
                var item = grid.GetRow(rh);
                var result = (System.Data.DataRowView)item;
                var id = result["Id"];
                if (id != null)
                {
                    // The Id is parsed from its text form, and a null Id is skipped.
                    gradeScaleIds.Add(int.Parse(id.ToString()));
                }
            }

            return gradeScaleIds;
        }
    }
}
