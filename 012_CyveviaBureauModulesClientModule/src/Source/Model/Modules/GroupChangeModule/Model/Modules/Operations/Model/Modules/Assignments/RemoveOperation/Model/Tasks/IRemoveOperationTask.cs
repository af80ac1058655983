/*
 * Declares the remove-operation contract. Do receives the end year, the selected client, an int
 * operationTypeFk and a CurrentOperationStatusEnum filter (Open, Closed or All). Its out list of
 * IntegrationCheckingResultEntity must be assigned on a normal return.
 */
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.Model.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using System.Collections.Generic;

using Cyvevia.Base.Entities;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.RemoveOperation.Model.Tasks 
{
    public interface IRemoveOperationTask 
    {
        void Do(EndYear endYear, 
                ISelectedClientVM selectedClientVM,
                int operationTypeFk,
                CurrentOperationStatusEnum status,
                out List<IntegrationCheckingResultEntity> guids);
    }
}
