/*
 * Extends IOperationManagerTaskVM with an operation type list and selection, a nullable start date
 * and a nested status selector. ISetStartDateTask.Do takes a non-nullable DateTime, so
 * SelectedStartDateB needs a value, checked for null, before that call.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels;
using System;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStartDate.ViewModels {
    public interface ISetStartDateTaskVM: IOperationManagerTaskVM {
        IBoundProperty<List<OperationBaseTypeWrapper>> OperationTypesB { get; set; }
        IBoundProperty<OperationBaseTypeWrapper> SelectedOperationTypeB { get; set; }
        IBoundProperty<DateTime?> SelectedStartDateB { get; set; }
        IBoundProperty<ICurrentMomentStatusSelectionVM> CurrentMomentStatusSelectionVMB { get; set; }
    }
}
