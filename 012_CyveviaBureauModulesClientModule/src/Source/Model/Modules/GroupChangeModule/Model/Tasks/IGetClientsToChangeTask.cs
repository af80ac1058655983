/*
 * Builds a list of selected client view models from a table view for one GroupChangeType;
 * keepSortOderFromGrid is false when omitted.
 */
using Cyvevia.Bureau.Base.Controls.Dx.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Tasks
{
    public interface IGetClientsToChangeTask
    {
        List<ISelectedClientVM> Do(NjTableViewBase view, GroupChangeType type, bool keepSortOderFromGrid = false);
    }
}
