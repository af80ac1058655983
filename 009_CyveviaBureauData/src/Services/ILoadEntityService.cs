/*
 * Declares loaders that return Person, Operation and OperationType entities by single id or by id
 * list, names ending in ForIntegration. Only one overload takes a caller's context; the rest take
 * ids alone. The last loader selects a client's operations by start and end date.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services
{
    public interface ILoadEntityService
    {
        Person LoadPersonForIntegration(IBureauDbContext context, int id);

        Person LoadPersonForIntegration(int id);

        /// <summary>
        /// Takes a List of ids and returns a List, so callers pass all ids in one call.
        /// </summary>
        List<Person> LoadPersonsForIntegration(List<int> ids);

        Operation LoadOperationForIntegration(int id);

        List<Operation> LoadOperationsForIntegration(List<int> ids);

        OperationType LoadOperationTypeForIntegration(int id);

        List<OperationType> LoadOperationTypesForIntegration(List<int> ids);

        List<Operation> LoadClientOperationsWithTimeTrackedForIntegration(int clientId, System.DateTime startDate, System.DateTime endDate);
    }
}
