/*
 * Declares the add-operation task contract. Do receives an EndYear, the selected-client view model
 * and an operation type id, and must assign its out list of IntegrationCheckingResultEntity before
 * it returns normally.
 */
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using System.Collections.Generic;

using Cyvevia.Base.Entities;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewOperation.Model.Tasks 
{
    public interface IAddNewOperationTask 
    {
        void Do(EndYear endYear, 
                ISelectedClientVM selectedClientVM,
                int operationTypeId,
                out List<IntegrationCheckingResultEntity> guids);
    }
}
