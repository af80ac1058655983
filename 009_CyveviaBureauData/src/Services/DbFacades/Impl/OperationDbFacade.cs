/*
 * Gives callers one entry point for operation data. Adding, deleting and top-operation lookup go
 * to three task objects resolved when the facade is built. The remaining methods query or change
 * the passed-in IBureauDbContext directly. The Add and Remove methods only stage changes on the
 * context's sets and nothing here saves, so the caller must save the context for them to reach the
 * database. The previous and next fiscal year lookups find a neighbouring year of the same client
 * by matching dates exactly.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.Impl;
using Cyvevia.Bureau.Data.Services.Operations.Tasks;
using System.Data.Entity;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    public class OperationDbFacade : IOperationDbFacade
    {
        private readonly IGetTopOperationsTask getTopOperationsTask;
        private readonly IAddOperationTask addOperationTask;
        private readonly IDeleteOperationTask deleteOperationTask;

        public OperationDbFacade()
        {
            // Each facade builds its own new container, and the registrations come from whatever
            // decorate action UnityForData.Mgr was created with, so the concrete task types are
            // decided there.
            var container = UnityForData.Mgr.GetDecoratedContainer();
            getTopOperationsTask = container.Resolve<IGetTopOperationsTask>();
            addOperationTask = container.Resolve<IAddOperationTask>();
            deleteOperationTask = container.Resolve<IDeleteOperationTask>();
        }

        public IEnumerable<Operation> GetTopOperations(Person client, FiscalYear fiscalYear)
        {
            // Unlike the other members, no context is passed here, so the task works with a
            // context of its own choosing; the fixed true goes to the task's third parameter
            // unchanged.
            return getTopOperationsTask.Do(client, fiscalYear, true);
        }

        public Operation AddOperation(
            IBureauDbContext context,
            Person client,
            OperationType operationType,
            FiscalYear fiscalYear,
            int? operationAdministratorId)
        {
            return addOperationTask.AddOperation(context, client, operationType, fiscalYear, operationAdministratorId);
        }

        public Operation AddChildOperation(
            IBureauDbContext context,
            Person client,
            OperationType operationType,
            FiscalYear fiscalYear,
            int? orderAsChild,
            Operation operationTemplate,
            int? operationAdministratorId,
            int? endMonth = null)
        {
            return addOperationTask.AddChildOperation(context, client, operationType, fiscalYear, orderAsChild, operationTemplate, operationAdministratorId, endMonth);
        }

        public bool DeleteOperationBase(IBureauDbContext context, Person client, OperationBase operationBase, FiscalYear fiscalYear)
        {           
            return deleteOperationTask.Do(context, client, operationBase, fiscalYear);
        }

        public OperationBase GetOperationById(IBureauDbContext context, int id)
        {
            // SingleOrDefault returns null when no row has this id and throws when more than one
            // does.
            return context.OperationBases.SingleOrDefault(x => x.Id == id);
        }

        public IEnumerable<OperationType> GetOperationTypes(IBureauDbContext context)
        {
            // ToList materializes the rows, so the caller gets a list rather than a query still
            // bound to the context.
            return context.OperationTypes.ToList();
        }

        public bool OperationTypeExists(IBureauDbContext context, int id)
        {
            // Despite its name, this does not look in OperationTypes: it returns true when at
            // least one Operation row has OperationTypeFk equal to id, that is, when the type is
            // in use.
            return context.OperationBases.OfType<Operation>().Any(x => x.OperationTypeFk == id);
        }

        public OperationType CreateOperationType(IBureauDbContext context, OperationType operationType)
        {
            // The entity is only tracked as added until the caller saves the context; the same
            // instance that was passed in is returned.
            context.OperationTypes.Add(operationType);
            return operationType;
        }

        public void AddOperationType(IBureauDbContext context, OperationType type)
        {
            context.OperationTypes.Add(type);
        }

        public IEnumerable<OperationAssignmentType> GetOperationAssignmentTypes(IBureauDbContext context)
        {
            return context.OperationAssignmentTypes.ToList();
        }

        public void AddOperationAssignmentType(IBureauDbContext context, OperationAssignmentType type)
        {
            context.OperationAssignmentTypes.Add(type);
        }

        public void RemoveOperationAssignmentType(IBureauDbContext context, OperationAssignmentType type)
        {
            // Remove marks the entity for deletion; the row goes away only when the context is
            // saved.
            context.OperationAssignmentTypes.Remove(type);
        }

        public Operation GetPreviousFiscalYearTopOperation(IBureauDbContext context, FiscalYear fiscalYear, int operationTypeId)
        {
            // The previous year is the one whose EndDate is exactly one day before this year's
            // StartDate; any gap or overlap between years, or a differing time part, means no
            // match and a null result.
            var previousFiscalYearEndDate = fiscalYear.StartDate.AddDays(-1.0);

            // The search is limited to the same client, and Include loads each year's Operations
            // in the same query before TopOperations is read from the found year.
            var previousFiscalYear = context.FiscalYears.Where(x => x.ClientFk == fiscalYear.ClientFk)
                .Include(x => x.Operations)
                .FirstOrDefault(x => x.EndDate == previousFiscalYearEndDate);

            // Null comes back both when there is no adjacent year and when that year has no top
            // operation of the requested type.
            if (previousFiscalYear != null)
                return previousFiscalYear.TopOperations.FirstOrDefault(x => x.OperationTypeFk == operationTypeId);

            return null;
        }

        public Operation GetNextFiscalYearTopOperation(IBureauDbContext context, FiscalYear fiscalYear, int operationTypeId)
        {
            // Mirrors the previous-year lookup: the next year must start exactly one day after
            // this year's EndDate.
            var nextFiscalYearStartDate = fiscalYear.EndDate.AddDays(1.0);

            var nextFiscalYear = context.FiscalYears.Where(x => x.ClientFk == fiscalYear.ClientFk)
                .Include(x => x.Operations)
                .FirstOrDefault(x => x.StartDate == nextFiscalYearStartDate);

            if (nextFiscalYear != null)
                return nextFiscalYear.TopOperations.FirstOrDefault(x => x.OperationTypeFk == operationTypeId);

            return null;
        }
    }
}
