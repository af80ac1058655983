/*
 * Adds three bindable members to IOperationManagerTaskVM. The first is a list of
 * OperationBaseTypeWrapper. The second is the chosen wrapper itself, whereas the add-operation
 * view model keeps an int. The third is a nested ICurrentMomentStatusSelectionVM for the status
 * filter.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ChangeResponsibleAdministrator.ViewModels {
    public interface IChangeResponsibleAdminTaskVM: IOperationManagerTaskVM {
        IBoundProperty<List<OperationBaseTypeWrapper>> OperationTypesB { get; set; }
        IBoundProperty<OperationBaseTypeWrapper> SelectedOperationTypeB { get; set; }
        IBoundProperty<ICurrentMomentStatusSelectionVM> CurrentMomentStatusSelectionVMB { get; set; }
    }
}
