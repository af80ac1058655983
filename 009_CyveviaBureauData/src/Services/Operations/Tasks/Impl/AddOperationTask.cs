/*
 * Creates an operation for a client's fiscal year together with its checkpoints, and for periodic
 * types a template root with one child per period. AddOperation picks the shape from the type's
 * period settings: a single operation without a fiscal year, a template root with children made
 * through AddChildOperation for each value the operation base service returns, or one plain
 * operation. DoAddOperation builds each entity, registers it with the context and the client, and
 * derives its end month. For periodic types, AddOperationAssigment then gives the fiscal year an
 * assignment for the root's assignment type when the year has none.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Contexts;
using System;
using Cyvevia.Base.Services;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Data.Properties;

namespace Cyvevia.Bureau.Data.Services.Operations.Tasks.Impl
{
    public class AddOperationTask : IAddOperationTask
    {
        #region Fields

        private readonly IUnityContainer container;
        /// <summary>
        /// Shared out targets for GetPeriodDates across calls; only the end date is read, to build
        /// EndMonth.
        /// </summary>
        private DateTime periodStartDate;
        private DateTime periodEndDate;
        IEntityFactory entityFactory;
        private IOperationBaseService operationBaseService;
        #endregion Fields

        #region Constructor

        public AddOperationTask()
        {
            container = UnityForData.Mgr.GetDecoratedContainer();
            entityFactory = container.Resolve<IEntityFactory>();
            operationBaseService = container.Resolve<IOperationBaseService>();
        }

        #endregion Constructor

        #region Add

        public Operation AddOperation(IBureauDbContext dataContext, Person client, OperationType operationType, FiscalYear fiscalYear,int? operationAdministratorId)
        {
            Operation rootOperation = null;
            // The client's operations before this call, so that the ones added here can be told apart.
            var operationsBefore = client.Operations.ToList();
            try
            {
                // A missing administrator id falls back to the client's administrator, for the
                // root and every child.
                if (!operationAdministratorId.HasValue)
                {
                    operationAdministratorId = client.AdministratorFk;
                }
                // With neither periods per year nor a week type, one non-template operation
                // without a fiscal year is created, and no assignment is added.
                if (operationType.OperationPeriodType.PeriodsPerYear == null && operationType.OperationPeriodType.WeekBasedPeriodType == default(WeekSubTypeEnum))
                {
                    rootOperation = DoAddOperation(dataContext, client, operationAdministratorId, operationType, null, null, false, null);                    
                }
                else
                {
                    if ((operationType.OperationPeriodType.HasTemplate) || (operationType.IsCalenderPeriodic))
                    {
                        var endMonths = new List<int>();
                        // For week-based types, the list holds week numbers from the fiscal year's
                        // range, filtered to even or odd numbers as the subtype asks.
                        if (operationType.OperationPeriodType.WeekBasedPeriodType != default(WeekSubTypeEnum))
                        {
                            switch (operationType.OperationPeriodType.WeekBasedPeriodType)
                            {
                                case WeekSubTypeEnum.All:
                                    endMonths = operationBaseService.GetOperationWeeks(fiscalYear.StartDate, fiscalYear.EndDate);
                                    break;
                                case WeekSubTypeEnum.Even:
                                    endMonths = operationBaseService.GetOperationWeeks(fiscalYear.StartDate, fiscalYear.EndDate).Where(x => x % 2 == 0).ToList();
                                    break;
                                case WeekSubTypeEnum.Odd:
                                    endMonths = operationBaseService.GetOperationWeeks(fiscalYear.StartDate, fiscalYear.EndDate).Where(x => x % 2 != 0).ToList();
                                    break;
                            }
                        }
                        else
                        {
                            // MonthsPerPeriod.Value throws when it is null; the catch turns that
                            // into a null result.
                            endMonths = operationBaseService.GetOperationEndMonths(operationType.OperationPeriodType.MonthsPerPeriod.Value,
                             operationType.IsCalenderPeriodic, fiscalYear.StartDate, fiscalYear.EndDate);
                        }

                        // For calendar-periodic types, an empty period list shows an error box and
                        // returns null before anything is added. For other template types, an
                        // empty list still gives a root without children.
                        if (!endMonths.Any() && operationType.IsCalenderPeriodic)
                        {
                            DialogProvider.MessageBox.Ok.Show(
                                    ResourceBureauData.Can_Not_Add_This_Operation,
                                    ResourceBureauData.Add_Operation,
                                    DialogServiceIconEnum.Critical,
                                    false);
                            return null;
                        }

                        // The root is a template, so DoAddOperation gives it no checkpoints and a
                        // null end month.
                        rootOperation = DoAddOperation(dataContext, client, operationAdministratorId, operationType, fiscalYear, null, true, null);
                        // Children are numbered from 1 in list order, so three values give
                        // OrderAsChild 1, 2 and 3; the index advances even for a child that is not
                        // linked.
                        var currentOrderIndex = 1;

                        foreach (var month in endMonths)
                        {
                            var operation = AddChildOperation(dataContext, client, operationType, fiscalYear, currentOrderIndex,
                                rootOperation, operationAdministratorId, month);
                            // A child whose Id is not yet positive is not linked into
                            // ChildOperations here, though it stays in the context and among the
                            // client's operations with its template reference.
                            if (operation != null && operation.Id > 0)
                                rootOperation.ChildOperations.Add(operation);
                            currentOrderIndex++;
                        }
                    }
                    else
                    {
                        // This uses operationAdministratorId, which defaults to the client's administrator.
                        rootOperation = DoAddOperation(dataContext, client, operationAdministratorId, operationType, fiscalYear, null, false, null);
                    }

                    //Add Admin assignment in top most operation(rootOperation), 
                    AddOperationAssigment(dataContext, rootOperation, fiscalYear);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a missing period type, gives null. The operations added
                // before the failure are taken out of the context again with their checkpoints, so
                // that a later save does not store them.
                foreach (var operation in client.Operations.Except(operationsBefore).ToList())
                {
                    foreach (var checkPoint in operation.CheckPoints.ToList())
                        dataContext.OperationBases.Remove(checkPoint);
                    dataContext.OperationBases.Remove(operation);
                }
                return null;
            }
            return rootOperation;
        }

        /// <summary>
        /// Creates one non-template operation with checkpoints under the given template, defaulting
        /// the administrator to the client's; endMonth is passed through unchanged.
        /// </summary>
        public Operation AddChildOperation(IBureauDbContext dataContext, Person client, OperationType operationType, FiscalYear fiscalYear,
            int? orderAsChild, Operation operationTemplate, int? operationAdministratorId,int? endMonth=null)
        {
            if (!operationAdministratorId.HasValue)
            {
                operationAdministratorId = client.AdministratorFk;
            }
            return DoAddOperation(dataContext, client, operationAdministratorId, operationType, fiscalYear, orderAsChild, false, operationTemplate,endMonth);
        }

        /// <summary>
        /// Every operation is added to the context's OperationBases and to the client's operations,
        /// which the cleanup in AddOperation relies on to find what was added.
        /// </summary>
        private Operation DoAddOperation(IBureauDbContext dataContext, Person client, int? administratorId, OperationType operationType, FiscalYear fiscalYear
            , int? orderAsChild, bool isTemplate, Operation operationTemplate,int? endMonth=null)
        {
            var operation = entityFactory.Create<Operation>();
            operation.AdministratorFk = administratorId;
            operation.IsTemplate = isTemplate;
            operation.GuidIdentifier = GuidHelper.GetNewGuid();
            operation.OperationTemplate = operationTemplate;
            operation.OrderAsChild = orderAsChild;
            dataContext.OperationBases.Add(operation);
            client.Operations.Add(operation);

            operation.FiscalYear = fiscalYear;
            operation.OperationType = operationType;

            // EndMonth is derived only for a non-template operation with a fiscal year, no given
            // end month and no week type. Example: a period ending 2024-06-30 gives 2024*100+6 =
            // 202406. Otherwise the given endMonth, possibly null, is stored.
            if (fiscalYear != null && !isTemplate && !endMonth.HasValue && operationType.OperationPeriodType.WeekBasedPeriodType == default(WeekSubTypeEnum))
            {
                operation.GetPeriodDates(out periodStartDate, out periodEndDate, null);
                operation.EndMonth = (periodEndDate.Year * 100) + periodEndDate.Month;
            }
            else
            {
                operation.EndMonth = endMonth;
            }

            // Non-template operations get one checkpoint, with no administrator, for each
            // checkpoint type not marked deleted; template roots get none.
            if (!isTemplate)
            {
                var checkPointTypeList = operationType.CheckPointTypes.Where(x => !x.IsDeleted).ToList();
                foreach (var checkPointType in checkPointTypeList)
                {
                    var cp = entityFactory.Create<CheckPoint>();
                    cp.AdministratorFk = null;
                    operation.CheckPoints.Add(cp);
                    dataContext.OperationBases.Add(cp);



                    cp.CheckPointType = checkPointType;
                }
            }

            return operation;
        }

        /// <summary>
        /// Adds at most one assignment per assignment type to the fiscal year, taking the
        /// administrator from operation.Administrator. If that is null, the exception reaches
        /// AddOperation's catch, which then returns null after its cleanup.
        /// </summary>
        private void AddOperationAssigment(IBureauDbContext dataContext, Operation operation, FiscalYear fiscalYear)
        {
            var assignmentTypeFk = operation.OperationType.OperationAssignmentTypeFk;

            if (assignmentTypeFk == null)
            {
                return;
            }

            if (!fiscalYear.OperationAssignments.Any(o => o.OperationAssignmentTypeFk == assignmentTypeFk))
            {
                var operationAssignment = entityFactory.Create<OperationAssignment>();
                operationAssignment.AdministratorFk = operation.Administrator.Id;
                operationAssignment.FiscalYear = fiscalYear;
                operationAssignment.OperationAssignmentTypeFk = assignmentTypeFk.Value;
                fiscalYear.OperationAssignments.Add(operationAssignment);
                dataContext.OperationAssignments.Add(operationAssignment);
            }
        }
        #endregion Add



    }
}
