/*
 * Extends IOperationManagerTaskVM with an operation type list and selection, plus a list of
 * ICustomOperator and a selected one for the new status. ISetStatusTask.Do takes a bool, so the
 * chosen ICustomOperator has to be turned into that flag before the call.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStatus.ViewModels {
    public interface ISetStatusTaskVM: IOperationManagerTaskVM {
        IBoundProperty<List<OperationBaseTypeWrapper>> OperationTypesB { get; set; }
        IBoundProperty<OperationBaseTypeWrapper> SelectedOperationTypeB { get; set; }
        IBoundProperty<List<ICustomOperator>> NewStatusListB { get; set; }
        IBoundProperty<ICustomOperator> SelectedNewStatusB { get; set; }
    }
}
