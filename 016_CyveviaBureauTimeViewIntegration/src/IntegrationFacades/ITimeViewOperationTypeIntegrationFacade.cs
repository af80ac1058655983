/*
 * Declares the TimeView-side work on operation types: adding one with a check first, existence and
 * state checks, listing all types and updating one. isSystemDefined separates built-in types from
 * user-made ones.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationFacades;
using Cyvevia.Bureau.TimeViewIntegration.Enums;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades
{
    public interface ITimeViewOperationTypeIntegrationFacade : IOperationTypeIntegrationFacade
    {
        BureauIntegrationResultEnum AddOperationTypeWithCheck(string guid, string name, string description,
            bool isSystemDefined);
        TimeViewEntityState GetOperationTypeEntityState(string operationTypeGuid);
        bool OperationTypeExistsInTimeView(string operationTypeGuid);
        BureauIntegrationResultEnum GetAllOperationTypes(out List<OperationType> operationTypes);
        BureauIntegrationResultEnum UpdateOperationType(OperationType operationType);
    }
}
