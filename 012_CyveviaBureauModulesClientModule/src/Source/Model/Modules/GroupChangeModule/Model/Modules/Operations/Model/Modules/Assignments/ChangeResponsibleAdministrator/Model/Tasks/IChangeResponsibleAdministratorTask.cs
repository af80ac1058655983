/*
 * Declares the responsible-administrator change contract. Do receives the end year, the selected
 * client, an OperationBaseTypeWrapper, a CurrentOperationStatusEnum filter and a nullable
 * administrator id, so null is a legal argument. Its out list of IntegrationCheckingResultEntity
 * must be assigned before a normal return.
 */
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.Model.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using System.Collections.Generic;

using Cyvevia.Base.Entities;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ChangeResponsibleAdministrator.Model.Tasks 
{
    public interface IChangeResponsibleAdministratorTask 
    {
        void Do(
            EndYear endYear,
            ISelectedClientVM selectedClientVM,
            OperationBaseTypeWrapper operationTypeWrapper,
            CurrentOperationStatusEnum status,
            int? administratorId,
            out List<IntegrationCheckingResultEntity> guids);
    }
}
