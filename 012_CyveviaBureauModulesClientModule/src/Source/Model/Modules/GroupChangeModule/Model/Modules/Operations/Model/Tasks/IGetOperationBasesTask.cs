/*
 * Lists operation types, or OperationBaseTypeWrapper entries; in OperationsAndCheckpoints, the
 * flag isGetCheckpoints is true when omitted.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks
{
    public interface IGetOperationBasesTask
    {
        List<OperationType> Operations();
        List<OperationBaseTypeWrapper> OperationsAndCheckpoints(bool isGetCheckpoints = true);
    }
}
