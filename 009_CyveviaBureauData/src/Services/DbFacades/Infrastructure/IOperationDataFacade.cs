/*
 * Declares data access for operations and their types, check point types, commands, check points
 * and assignment types, on top of IBaseModuleFacade. Results come in two shapes: IEnumerable
 * lists, and IQueryable versions of check points and operations that callers can filter further
 * before the query runs. Creation is split in two steps: Create* methods return new type objects,
 * and separate Add* methods accept them. The interface itself does not bind one call to the other.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure.Metadata;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure
{
    public interface IOperationDataFacade : IBaseModuleFacade
    {
        /// <summary>
        /// The client, type and fiscal year are passed as entities, while the administrator is an
        /// int? id that callers may pass as null.
        /// </summary>
        Operation AddOperation(Person client, OperationType operationType, FiscalYear fiscalYear,
            int? operationAdministratorId);

        /// <summary>
        /// This overload takes the caller's IBureauDbContext, so the lookup can run in a context
        /// the caller already holds; the overload below takes only the id. Both return
        /// OperationBase, while the guid lookup returns Operation.
        /// </summary>
        OperationBase GetOperationById(IBureauDbContext context, int id);

        OperationBase GetOperationById(int id);

        Operation GetOperationByGuid(string guid);

        IEnumerable<Operation> GetOperationsByOperationTypeId(int id);

        bool DeleteOperation(Person client, OperationBase operationBase, FiscalYear fiscalYear);

        Operation GetPreviousFiscalYearTopOperation(FiscalYear fiscalYear, int operationTypeId);

        Operation GetNextFiscalYearTopOperation(FiscalYear fiscalYear, int operationTypeId);

        IEnumerable<Operation> GetTopOperations(Person client, FiscalYear fiscalYear);

        IEnumerable<OperationAssignmentType> GetAssignmentTypes();

        IEnumerable<OperationType> GetOperationTypes();

        OperationType GetOperationTypeById(int id);

        bool HasOperationInstances(int operationTypeId);

        IEnumerable<OperationType> GetOperationTypesWithCheckPointTypes();

        IEnumerable<OperationType> GetOperationTypesWithPeriodTypes();

        void ConfigureCoWorker(IEnumerable<int> selectedAdministrators, OperationBase operation);

        bool OperationTypeExists(int id);

        bool PersonHasOperationType(OperationType type);

        /// <summary>
        /// The caller's ObservableCollection is passed in with the type to delete; any change made
        /// to it raises change notifications to whatever is bound to it.
        /// </summary>
        void DeleteOperationType(OperationType operationType, ObservableCollection<OperationType> operationTypeList);
        OperationType CreateOperationType();

        void AddOperationType(OperationType type);

        CheckPointType CreateCheckPointType(OperationType type);

        void AddCheckPointType(CheckPointType type);

        void AddCheckPointTypeToPerson(OperationType operationType, CheckPointType type);

        IEnumerable<CommandType> GetCommandTypes();

        void RemoveCommand(Command command);

        void DeleteCheckPointType(CheckPointType type);

        IEnumerable<CheckPointEvent> GetCheckPointEvents();

        IEnumerable<CheckPoint> GetCheckPoints();

        /// <summary>
        /// IQueryable lets callers add filtering, ordering or paging before execution, whereas
        /// GetCheckPoints returns an IEnumerable.
        /// </summary>
        System.Linq.IQueryable<CheckPoint> GetCheckPointsQueryable();

        IEnumerable<Operation> GetOperations();

        System.Linq.IQueryable<Operation> GetOperationsQueryable();

        IEnumerable<OperationAssignmentType> GetOperationAssignmentTypes();

        void AddOperationAssignmentType(OperationAssignmentType type);

        void RemoveOperationAssignmentType(OperationAssignmentType type);
    }
}
