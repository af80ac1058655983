/*
 * Declares access to Operation records for a client and fiscal year, to operation types and to
 * operation assignment types. Every member except GetTopOperations takes the caller's
 * IBureauDbContext. The previous and next lookups find a top operation in a neighbouring fiscal
 * year by operation type id.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Data.Services.DbFacades
{
    public interface IOperationDbFacade
    {
        IEnumerable<Operation> GetTopOperations(Person client, FiscalYear fiscalYear);

        Operation AddOperation(IBureauDbContext context, Person client, OperationType operationType, FiscalYear fiscalYear, int? operationAdministratorId);

        /// <summary>
        /// Extends AddOperation with an optional child order, a template Operation and an endMonth
        /// that defaults to null. operationAdministratorId is nullable in both.
        /// </summary>
        Operation AddChildOperation(IBureauDbContext context, Person client, OperationType operationType, FiscalYear fiscalYear, int? orderAsChild, Operation operationTemplate, int? operationAdministratorId, int? endMonth = null);

        bool DeleteOperationBase(IBureauDbContext context, Person client, OperationBase operationBase, FiscalYear fiscalYear);

        OperationBase GetOperationById(IBureauDbContext context, int id);

        IEnumerable<OperationType> GetOperationTypes(IBureauDbContext context);

        bool OperationTypeExists(IBureauDbContext context, int id);

        /// <summary>
        /// Returns an OperationType, whereas AddOperationType below returns nothing.
        /// </summary>
        OperationType CreateOperationType(IBureauDbContext context, OperationType operationType);

        void AddOperationType(IBureauDbContext context, OperationType type);

        IEnumerable<OperationAssignmentType> GetOperationAssignmentTypes(IBureauDbContext context);

        void AddOperationAssignmentType(IBureauDbContext context, OperationAssignmentType type);

        void RemoveOperationAssignmentType(IBureauDbContext context, OperationAssignmentType type);

        /// <summary>
        /// Paired with GetNextFiscalYearTopOperation. Both take a fiscal year and an operation type
        /// id.
        /// </summary>
        Operation GetPreviousFiscalYearTopOperation(IBureauDbContext context, FiscalYear fiscalYear, int operationTypeId);

        Operation GetNextFiscalYearTopOperation(IBureauDbContext context, FiscalYear fiscalYear, int operationTypeId);
    }
}
