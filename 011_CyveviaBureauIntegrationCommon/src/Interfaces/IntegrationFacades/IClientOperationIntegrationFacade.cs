/*
 * Operations on client operations in the integration, addressed by GUID string or by Operation
 * entity. Each call reports Ok or Error, either as its return value or through an out parameter.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Enums;

namespace Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationFacades
{
    public interface IClientOperationIntegrationFacade
    {
        BureauIntegrationResultEnum AddClientOperation(string operationGuid);

        /// <summary>
        /// Takes the GUID of the preceding operation, which may be null. The updateNextTask flag
        /// defaults to true.
        /// </summary>
        BureauIntegrationResultEnum AddClientOperation(Operation operation,
            Guid? previousOperationGuid, bool updateNextTask = true);

        BureauIntegrationResultEnum UpdateClientOperation(Operation operation,
            bool isUpdatePreviousOperationGuid = true, bool isToBeDeleted = false);

        BureauIntegrationResultEnum ActivateClientOperation(string operationGuid);

        /// <summary>
        /// The status is passed as a raw integer. The flag for deleting operations without times
        /// defaults to true.
        /// </summary>
        BureauIntegrationResultEnum SetClientOperationStatus(string operationGuid,
            int taskStatus, bool deleteOperationWithoutTimes = true);

        BureauIntegrationResultEnum DeleteClientOperation(string operationGuid);

        Operation GetClientOperationById(string guid, out BureauIntegrationResultEnum result);

        List<string> GetClientOperationGuidsByClient(int clientId, out BureauIntegrationResultEnum result);

        /// <summary>
        /// Finds the GUID of a deleted operation from the client id, fiscal year and operation
        /// type.
        /// </summary>
        string GetDeletedClientOperationGuid(int clientId, FiscalYear fiscalYear,
            OperationType operationType, out BureauIntegrationResultEnum result);

        /// <summary>
        /// Either date may be null. The times come back through the out list, while the return
        /// value carries the outcome.
        /// </summary>
        BureauIntegrationResultEnum GetClientOperationTimes(string clientGuid,
            DateTime? fromDate, DateTime? toDate,
            out List<OperationTimesInfo> operationTimes);
    }
}
