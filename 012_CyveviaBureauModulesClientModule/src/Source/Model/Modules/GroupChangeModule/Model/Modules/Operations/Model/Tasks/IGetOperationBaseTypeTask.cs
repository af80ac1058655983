/*
 * Resolves an operation type id against a database context for a selected client, once as an
 * OperationType and once as a CheckPointType. Each method returns a bool and passes out both the
 * type and the client Person.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks
{
    public interface IGetOperationBaseTypeTask
    {
        bool GetOperationType(IBureauDbContext dbContext, int operationTypeId, ISelectedClientVM selectedClient, out OperationType operationType, out Person client);
        bool GetCheckPointType(IBureauDbContext dbContext, int operationTypeId, ISelectedClientVM selectedClient, out CheckPointType checkPointType, out Person client);
    }
}
