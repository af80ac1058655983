/*
 * Extends IGroupChangeManager with two bound pairs, each a list plus its selected item: one for
 * end years and one for the IOperationManagerTaskVM tasks on offer. Because it is an
 * IGroupChangeManager, it fits the type constraint of IChangeClientGroupVM.ShowDialog.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels
{
    public interface IOperationChangeManagerVM : IGroupChangeManager
    {
        IBoundProperty<List<EndYear>> EndYearsB { get; set; }
        IBoundProperty<EndYear> SelectedEndYearB { get; set; }

        IBoundProperty<List<IOperationManagerTaskVM>> AvailableMomentChangeTaskVmsB { get; set; }
        IBoundProperty<IOperationManagerTaskVM> SelectedTaskB { get; set; }
    }
}
