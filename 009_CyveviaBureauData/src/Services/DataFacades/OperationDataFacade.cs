/*
 * Gives callers one place to read and change operations, check points, operation types, check
 * point types, commands and assignment types. Most calls pass this facade's Context to the
 * IOperationDbFacade resolved in the constructor; the rest query Context directly. Nothing here
 * saves: adds, removals and IsDeleted flags stay tracked on Context until the caller runs Save
 * from BaseModuleFacade. Most list methods materialize with ToList. The two Queryable methods
 * return deferred queries, which run only when enumerated and only while Context is alive.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Entity;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    /// <summary>
    /// Operations, check points, their types, commands and assignment types, on the facade's own
    /// context; changes are stored by Save.
    /// </summary>
    public class OperationDataFacade : BaseModuleFacade, IOperationDataFacade
    {
        /// <summary>
        /// Resolved once per facade; most calls hand it Context as their first argument.
        /// </summary>
        private readonly IOperationDbFacade operationDbFacade;

        public OperationDataFacade(IUnityContainer container, IBureauDbContext context)
            : base(container, context)
        {
            this.operationDbFacade = container.Resolve<IOperationDbFacade>();
        }

        public Operation AddOperation(Person client, OperationType operationType, FiscalYear fiscalYear, int? operationAdministratorId)
        {
            return operationDbFacade.AddOperation(Context, client, operationType, fiscalYear, operationAdministratorId);
        }

        /// <summary>
        /// Reads through the context the caller passes instead of this facade's Context.
        /// </summary>
        public OperationBase GetOperationById(IBureauDbContext context, int id)
        {
            return operationDbFacade.GetOperationById(context, id);
        }

        public OperationBase GetOperationById(int id)
        {
            return operationDbFacade.GetOperationById(Context, id);
        }

        public Operation GetOperationByGuid(string guid)
        {
            // OfType<Operation> keeps check points out, since they share the OperationBases set.
            // Returns null when no operation has the guid.
            return Context.OperationBases.OfType<Operation>().FirstOrDefault(x => x.GuidIdentifier == guid);
        }

        public IEnumerable<Operation> GetOperationsByOperationTypeId(int id)
        {
            // An empty list, not null, when the type has no operations.
            return Context.OperationBases.OfType<Operation>().Where(x => x.OperationTypeFk == id).ToList();
        }

        public bool DeleteOperation(Person client, OperationBase operationBase, FiscalYear fiscalYear)
        {
            return operationDbFacade.DeleteOperationBase(Context, client, operationBase, fiscalYear);
        }

        public Operation GetPreviousFiscalYearTopOperation(FiscalYear fiscalYear, int operationTypeId)
        {
            return operationDbFacade.GetPreviousFiscalYearTopOperation(Context, fiscalYear, operationTypeId);
        }

        public Operation GetNextFiscalYearTopOperation(FiscalYear fiscalYear, int operationTypeId)
        {
            return operationDbFacade.GetNextFiscalYearTopOperation(Context, fiscalYear, operationTypeId);
        }

        public IEnumerable<Operation> GetTopOperations(Person client, FiscalYear fiscalYear)
        {
            return operationDbFacade.GetTopOperations(client, fiscalYear);
        }

        public IEnumerable<OperationAssignmentType> GetAssignmentTypes()
        {
            return operationDbFacade.GetOperationAssignmentTypes(Context);
        }

        public IEnumerable<OperationType> GetOperationTypes()
        {
            return operationDbFacade.GetOperationTypes(Context);
        }

        public OperationType GetOperationTypeById(int id)
        {
            // Null when no type has the id; SingleOrDefault throws InvalidOperationException if
            // more than one row matches.
            return Context.OperationTypes.SingleOrDefault(x => x.Id == id);
        }

        public bool HasOperationInstances(int operationTypeId)
        {
            // Any becomes an existence test in the database and is true as soon as one operation
            // of the type exists.
            return Context.OperationBases.OfType<Operation>().Any(x => x.OperationTypeFk == operationTypeId);
        }

        public IEnumerable<OperationType> GetOperationTypesWithCheckPointTypes()
        {
            // The Include loads the check point types in the same query. There is no filter on
            // IsDeleted, so flagged operation types and flagged check point types come back as
            // well.
            return Context.OperationTypes.Include(x => x.CheckPointTypes).ToList();
        }

        public IEnumerable<OperationType> GetOperationTypesWithPeriodTypes()
        {
            return Context.OperationTypes.Include(x => x.OperationPeriodType).ToList();
        }

        /// <summary>The operation's co-workers become exactly the selected administrators.</summary>
        public void ConfigureCoWorker(IEnumerable<int> selectedAdministrators, OperationBase operation)
        {
            // A null selection counts as empty, which removes every co-worker. Distinct makes a
            // repeated id add only one co-worker. Example: existing {3, 5} and selected {5, 7, 7}
            // remove 3, keep 5 and add 7.
            var selected = (selectedAdministrators ?? Enumerable.Empty<int>()).Distinct().ToList();
            // ToList takes a snapshot first, because the loop removes from the same CoWorkers
            // collection it would otherwise be reading.
            foreach (var coWorker in operation.CoWorkers.Where(x => !selected.Contains(x.AdministratorFk)).ToList())
            {
                operation.CoWorkers.Remove(coWorker);
                // Removing only from the collection would just cut the link. Removing from the set
                // marks the row for deletion on Save.
                Context.CoWorkers.Remove(coWorker);
            }
            // Ids already present are skipped. The loop enumerates selected, not CoWorkers, so
            // adding to CoWorkers inside it is allowed.
            foreach (var adminId in selected.Where(id => operation.CoWorkers.All(x => x.AdministratorFk != id)))
            {
                var coWorker = new CoWorker { AdministratorFk = adminId, OperationBaseFk = operation.Id };
                operation.CoWorkers.Add(coWorker);
                Context.CoWorkers.Add(coWorker);
            }
        }

        public bool OperationTypeExists(int id)
        {
            return operationDbFacade.OperationTypeExists(Context, id);
        }

        public bool PersonHasOperationType(OperationType type)
        {
            // Only type.Id is read; the result is true when any operation uses the type.
            return HasOperationInstances(type.Id);
        }

        /// <summary>The type is flagged deleted (operations still point to it) and leaves the caller's list.</summary>
        public void DeleteOperationType(OperationType operationType, ObservableCollection<OperationType> operationTypeList)
        {
            // A soft delete with no check for existing operations. Removing from the caller's
            // ObservableCollection raises CollectionChanged for bound views; an item not in the
            // list is ignored.
            operationType.IsDeleted = true;
            if (operationTypeList != null)
            {
                operationTypeList.Remove(operationType);
            }
        }

        public OperationType CreateOperationType()
        {
            return operationDbFacade.CreateOperationType(Context, Context.OperationTypes.Create());
        }

        public void AddOperationType(OperationType type)
        {
            operationDbFacade.AddOperationType(Context, type);
        }

        public CheckPointType CreateCheckPointType(OperationType type)
        {
            // Create builds an instance that is not yet in the set; AddCheckPointType adds it.
            var checkPointType = Context.CheckPointTypes.Create();
            checkPointType.OperationTypeFk = type.Id;
            checkPointType.IsActive = true;
            // Order is the current count, so with three types already on the operation type the
            // new one gets 3. The count includes flagged ones. Two creates made before either is
            // added both get the same Order, since neither is in the collection yet.
            checkPointType.Order = type.CheckPointTypes.Count;
            return checkPointType;
        }

        public void AddCheckPointType(CheckPointType type)
        {
            Context.CheckPointTypes.Add(type);
        }

        /// <summary>Each operation of the type that lacks the check point gets it.</summary>
        public void AddCheckPointTypeToPerson(OperationType operationType, CheckPointType type)
        {
            // The database picks only operations of this type that lack a check point of this
            // check point type. Running the method twice therefore adds nothing the second time.
            // ToList finishes the query before the loop adds entities.
            var operations = Context.OperationBases.OfType<Operation>()
                .Where(x => x.OperationTypeFk == operationType.Id && !x.CheckPoints.Any(c => c.CheckPointTypeFk == type.Id))
                .ToList();
            foreach (var operation in operations)
            {
                // IsActive is copied from the type as it stands now; later changes to the type do
                // not reach these check points.
                var checkPoint = new CheckPoint { CheckPointType = type, Operation = operation, IsActive = type.IsActive };
                operation.CheckPoints.Add(checkPoint);
                // Check points live in the OperationBases set beside operations;
                // GetCheckPointsQueryable reads them back with OfType.
                Context.OperationBases.Add(checkPoint);
            }
        }

        public IEnumerable<CommandType> GetCommandTypes()
        {
            return Context.CommandTypes.ToList();
        }

        public void RemoveCommand(Command command)
        {
            // Marks the command for deletion; the row goes on Save.
            Context.Commands.Remove(command);
        }

        /// <summary>The type is flagged deleted: check points still point to it.</summary>
        public void DeleteCheckPointType(CheckPointType type)
        {
            // Existing check points and collections are left as they are; only the flag changes.
            type.IsDeleted = true;
        }

        public IEnumerable<CheckPointEvent> GetCheckPointEvents()
        {
            return Context.CheckPointEvent.ToList();
        }

        public IEnumerable<CheckPoint> GetCheckPoints()
        {
            return GetCheckPointsQueryable().ToList();
        }

        public IQueryable<CheckPoint> GetCheckPointsQueryable()
        {
            // A deferred query, so a caller's further Where or Select runs in the database.
            return Context.OperationBases.OfType<CheckPoint>();
        }

        public IEnumerable<Operation> GetOperations()
        {
            return GetOperationsQueryable().ToList();
        }

        public IQueryable<Operation> GetOperationsQueryable()
        {
            return Context.OperationBases.OfType<Operation>();
        }

        public IEnumerable<OperationAssignmentType> GetOperationAssignmentTypes()
        {
            // Same call as GetAssignmentTypes.
            return operationDbFacade.GetOperationAssignmentTypes(Context);
        }

        public void AddOperationAssignmentType(OperationAssignmentType type)
        {
            operationDbFacade.AddOperationAssignmentType(Context, type);
        }

        public void RemoveOperationAssignmentType(OperationAssignmentType type)
        {
            operationDbFacade.RemoveOperationAssignmentType(Context, type);
        }
    }
}
