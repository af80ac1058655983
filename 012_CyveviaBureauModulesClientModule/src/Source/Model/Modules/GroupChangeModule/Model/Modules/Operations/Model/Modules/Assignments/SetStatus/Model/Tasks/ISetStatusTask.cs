/*
 * Declares the set-status contract. Do takes the end year, the selected client, an
 * OperationBaseTypeWrapper and a bool closed instead of a CurrentOperationStatusEnum. It names its
 * out list checkingResult, which must still be assigned before a normal return.
 */
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using System.Collections.Generic;

using Cyvevia.Base.Entities;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStatus.Model.Tasks 
{
    public interface ISetStatusTask 
    {
        void Do(EndYear endYear, 
                ISelectedClientVM selectedClientVM,
                OperationBaseTypeWrapper operationTypeWrapper,
                bool closed,
                out List<IntegrationCheckingResultEntity> checkingResult);
    }
}
