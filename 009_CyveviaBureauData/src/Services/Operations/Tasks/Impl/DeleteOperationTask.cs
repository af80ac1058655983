/*
 * Stages the deletion of an operation, template or checkpoint together with what hangs off it:
 * checkpoints, co-workers, child operations and, when it was the last of its kind, the fiscal
 * year's operation assignment. Do dispatches on the runtime type, and the private helpers nest:
 * DeleteTemplate calls DeleteOperation for each child, DeleteOperation calls DeleteCheckPoint, and
 * all three drain co-workers through DeleteCoWorker. Removals are only marked on the context; the
 * caller saves.
 */
using System;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.Operations.Tasks.Impl
{
    public class DeleteOperationTask : IDeleteOperationTask
    {
        private readonly IGetTopOperationsTask getTopOperationsTask;

        public DeleteOperationTask()
        {
            var container = UnityForData.Mgr.GetDecoratedContainer();
            getTopOperationsTask = container.Resolve<IGetTopOperationsTask>();
        }

        public bool Do(IBureauDbContext dataContext, Person client, OperationBase operationBase, FiscalYear fiscalYear)
        {
            try
            {
                if (operationBase is Operation)
                {
                    var operation = operationBase as Operation;
                    DeleteOperationAssigment(dataContext, operation, client, fiscalYear);
                    if (operation.IsTemplate)
                        DeleteTemplate(dataContext, operation);
                    else
                        DeleteOperation(dataContext, operation);
                }
                else
                {
                    DeleteCheckPoint(dataContext, operationBase as CheckPoint);
                }
            }
            catch (Exception)
            {
                // Any exception, including a missing operation type in DeleteOperationAssigment,
                // becomes false; removals staged before the failure stay staged.
                return false;
            }
            return true;
        }

        private void DeleteOperationAssigment(IBureauDbContext dataContext, Operation operation, Person client,
            FiscalYear fiscalYear)
        {
            var operationTypes =
                dataContext.OperationTypes.First(o => o.Id == operation.OperationTypeFk);

            // The count includes the operation being deleted when it is a top operation. So 1
            // means no other top operation of this client and year shares its assignment type;
            // with 2 the assignment stays.
            var count =
                getTopOperationsTask.Do(client, fiscalYear).Count(
                    o => o.OperationType.OperationAssignmentType == operationTypes.OperationAssignmentType);

            if (count == 1 && fiscalYear != null)
            {
                var operationAssignment =
                    fiscalYear.OperationAssignments.Where(
                        o => o.OperationAssignmentType == operation.OperationType.OperationAssignmentType && o.FiscalYear == fiscalYear)
                        .FirstOrDefault();

                if (operationAssignment != null)
                {
                    fiscalYear.OperationAssignments.Remove(operationAssignment);
                    dataContext.OperationAssignments.Remove(operationAssignment);
                }
            }
        }

        private void DeleteTemplate(IBureauDbContext dataContext, Operation operationTemplate)
        {
            // The children are copied to a list so the loop does not enumerate a collection that
            // the removals may change.
            var operations = operationTemplate.ChildOperations.ToList();
            foreach (var child in operations)
            {
                DeleteOperation(dataContext, child);
            }

            // Its own co-workers go with it too (nothing cascades to them in the database).
            while (DeleteCoWorker(dataContext, operationTemplate))
            {
            }

            // The template itself is removed last, after its children and co-workers.
            dataContext.OperationBases.Remove(operationTemplate);
        }

        private void DeleteOperation(IBureauDbContext dataContext, Operation operation)
        {
            // Its checkpoints go with it (nothing cascades to them in the database).
            foreach (var checkPoint in operation.CheckPoints.ToList())
            {
                DeleteCheckPoint(dataContext, checkPoint);
            }

            while (DeleteCoWorker(dataContext, operation))
            {
            }

            dataContext.OperationBases.Remove(operation);
        }

        private void DeleteCheckPoint(IBureauDbContext dataContext, CheckPoint checkPoint)
        {
            while (DeleteCoWorker(dataContext, checkPoint))
            {
            }

            dataContext.OperationBases.Remove(checkPoint);
        }

        private bool DeleteCoWorker(IBureauDbContext dataContext, OperationBase operationBase)
        {
            // Removes one co-worker per call and reports whether it did, so the callers' empty
            // while loops repeat until none are left. Removing inside a foreach over CoWorkers
            // would change the collection under the enumerator.
            if (operationBase.CoWorkers != null && operationBase.CoWorkers.Any())
            {
                var coWorker = operationBase.CoWorkers.FirstOrDefault();
                dataContext.CoWorkers.Remove(coWorker);
                operationBase.CoWorkers.Remove(coWorker);
                return true;
            }

            return false;
        }
    }
}
