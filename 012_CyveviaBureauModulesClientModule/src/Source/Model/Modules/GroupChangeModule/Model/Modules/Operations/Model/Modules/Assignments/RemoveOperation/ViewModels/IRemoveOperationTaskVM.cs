/*
 * Extends IOperationManagerTaskVM with a list of OperationType, an int selection and a nested
 * ICurrentMomentStatusSelectionVM. The int selection and the status selector have the same shape
 * as the operationTypeFk and status parameters of IRemoveOperationTask.Do.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.RemoveOperation.ViewModels {
    public interface IRemoveOperationTaskVM: IOperationManagerTaskVM {
        IBoundProperty<List<OperationType>> OperationTypesB { get; set; }
        IBoundProperty<int> SelectedOperationTypeB { get; set; }
        IBoundProperty<ICurrentMomentStatusSelectionVM> CurrentMomentStatusSelectionVMB { get; set; }
    }
}
