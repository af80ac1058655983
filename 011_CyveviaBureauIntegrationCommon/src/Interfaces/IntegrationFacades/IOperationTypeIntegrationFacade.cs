/*
 * Operation type lifecycle in the integration: add, update, activate, inactivate and delete,
 * addressed by GUID string. It also offers lookups by id or name that return the OperationType and
 * report Ok or Error through the out parameter.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Enums;

namespace Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationFacades
{
    public interface IOperationTypeIntegrationFacade
    {
        BureauIntegrationResultEnum AddOperationType(string operationTypeGuid);

        BureauIntegrationResultEnum UpdateOperationType(string operationTypeGuid);

        BureauIntegrationResultEnum ActivateOperationType(string operationTypeGuid);

        BureauIntegrationResultEnum InactivateOperationType(string operationTypeGuid);

        BureauIntegrationResultEnum DeleteOperationType(string operationTypeGuid);

        OperationType GetOperationTypeById(string guid, out BureauIntegrationResultEnum result);

        OperationType GetOperationTypeByName(string name, out BureauIntegrationResultEnum result);
    }
}
