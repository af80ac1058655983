/*
 * Declares lookups that find a client's operations or checkpoints of one type for an end year and
 * status. Both report success as a bool and hand the matches back through an out list. They take
 * the fiscal year by ref, so it can be read and replaced, and they accept a nullable end month.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.Model.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks
{
    public interface IGetMatchesForChangeTask
    {
        bool GetMatchingOperations(ISelectedClientVM selectedClient, OperationType operationType, Person client, EndYear endYear, CurrentOperationStatusEnum status, ref FiscalYear year, int? endMonth, out List<OperationBase> operationsToUpdate);
        bool GetMatchingCheckPoints(ISelectedClientVM selectedClient, CheckPointType checkPointType, Person client, EndYear endYear, CurrentOperationStatusEnum status, ref FiscalYear year, int? endMonth, out List<OperationBase> checkPointsToUpdate);
    }
}
