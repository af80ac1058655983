/*
 * Extends IOperationManagerTaskVM with two bindable members: a list of OperationType to choose
 * from, and the current choice held as an int rather than as an OperationType.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewOperation.ViewModels 
{
    public interface IAddNewOperationTaskVM: IOperationManagerTaskVM 
    {
        IBoundProperty<List<OperationType>> OperationTypesB { get; set; }
        IBoundProperty<int> SelectedOperationTypeB { get; set; }
    }
}
