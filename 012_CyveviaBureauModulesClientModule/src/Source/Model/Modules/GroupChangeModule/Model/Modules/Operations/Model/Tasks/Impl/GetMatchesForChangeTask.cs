/*
 * Selects the operations or check points of one client that a group change should act on, and
 * records on the selected-client view model whether anything matched. Each public method picks its
 * candidates by two tests: whether the type has a real period rather than the "no period" value
 * read at construction, and whether an end month was given. For a period type without a month, it
 * resolves one fiscal year through IGetYearIfExistsTask and hands it back through the ref
 * parameter. The candidates then pass through the shared status filter, and an empty result tags
 * the client as ignored with a comment, otherwise as succeeded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Operations;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.Model.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks.Impl
{
    public class GetMatchesForChangeTask : IGetMatchesForChangeTask
    {
        /// <summary>
        /// Resolved once in the constructor and compared as an int against the
        /// OperationPeriodTypeFk columns, so every query in this class uses the same "no period"
        /// value.
        /// </summary>
        private readonly OperationPeriodTypeEnum periodTypeNoPeriodEnum;
        private readonly IGetYearIfExistsTask getYearIfExistsTask;

        public GetMatchesForChangeTask(Base.Services.SetupConfiguration.ISetupConfigurator configurator)
        {
            this.getYearIfExistsTask = configurator.Resolve<IGetYearIfExistsTask>();
            this.periodTypeNoPeriodEnum = configurator.Resolve<IGetOperationPeriodTypeEnumTask>().GetPeriodTypeNoPeriodEnum();
        }

        /// <summary>
        /// Returns true only when at least one operation matches. On false, operationsToUpdate is
        /// null or empty, and the client is tagged unless the year lookup returned null because
        /// endYear was null. year is assigned only on the period-type path without an end month.
        /// </summary>
        public bool GetMatchingOperations(
            ISelectedClientVM selectedClient,
            OperationType operationType,
            Person client,
            EndYear endYear,
            CurrentOperationStatusEnum status,
            ref FiscalYear year,
            int? endMonth,
            out List<OperationBase> operationsToUpdate)
        {
            IQueryable<Operation> query = null;

            // Operations of a period type are searched by month or by fiscal year, while no-period
            // operations are searched across all of the client's operations.
            if (operationType.OperationPeriodTypeFk != (int)this.periodTypeNoPeriodEnum)
            {
                // An explicit end month takes priority over the fiscal-year lookup, so year is
                // left untouched. Example: endMonth 6 selects every client operation of this type
                // whose EndMonth is 6, whatever fiscal year it belongs to.
                if (endMonth != null)
                {
                    query = client.Operations.Where(x =>
                        x.OperationTypeFk == operationType.Id &&
                        x.EndMonth == endMonth).AsQueryable();
                }
                else
                {
                    // This overwrites the caller's year; null means no single fiscal year fits
                    // endYear.
                    year = this.getYearIfExistsTask.Do(selectedClient, client, endYear);
                    if (year == null)
                    {
                        // The out parameter must be assigned before returning; when no year or
                        // several years fit, the year task has already tagged the client as
                        // ignored.
                        operationsToUpdate = null;
                        return false;
                    }

                    // Candidates are limited to the operations attached to the resolved fiscal
                    // year.
                    query = year.Operations.Where(x => x.OperationTypeFk == operationType.Id).AsQueryable();
                }
            }
            else
            {
                if (endMonth != null)
                {
                    // This branch also tests the operation's own type through the OperationType
                    // navigation property, alongside the month.
                    query = client.Operations.Where(x =>
                        x.OperationTypeFk == operationType.Id &&
                        x.OperationType.OperationPeriodTypeFk == (int)this.periodTypeNoPeriodEnum &&
                        x.EndMonth == endMonth).AsQueryable();
                }
                else
                {
                    // Without a month, every client operation of this type is a candidate,
                    // regardless of fiscal year.
                    query = client.Operations.Where(x =>
                        x.OperationTypeFk == operationType.Id &&
                        x.OperationType.OperationPeriodTypeFk == (int)this.periodTypeNoPeriodEnum).AsQueryable();
                }
            }

            // The status filter also turns the query into a List, so later checks work on fixed
            // results.
            operationsToUpdate = OperationBaseStatusResultModifier(status, query);

            // An empty result means there is nothing to update, so the client is marked ignored
            // with an explanation rather than failed.
            if (operationsToUpdate == null || !operationsToUpdate.Any())
            {
                selectedClient.TagAsIgnored();
                selectedClient.CommentB.Value = ResourcesClientModule.No_Matching_Operation_To_Update;

                return false;
            }

            selectedClient.TagAsSucceeded();

            return true;
        }

        /// <summary>
        /// Check-point counterpart of GetMatchingOperations, with the same branching and the same
        /// return and tagging rules. The period type is read through checkPointType.OperationType,
        /// and the candidates are the check points of the selected operations, matched by check
        /// point type.
        /// </summary>
        public bool GetMatchingCheckPoints(
            ISelectedClientVM selectedClient,
            CheckPointType checkPointType,
            Person client,
            EndYear endYear,
            CurrentOperationStatusEnum status,
            ref FiscalYear year,
            int? endMonth,
            out List<OperationBase> checkPointsToUpdate)
        {
            IQueryable<CheckPoint> query = null;

            if (checkPointType.OperationType.OperationPeriodTypeFk != (int)this.periodTypeNoPeriodEnum)
            {
                if (endMonth != null)
                {
                    // The month filter applies to the parent operations, whose check points are
                    // then flattened and narrowed to this type. Example: two operations ending in
                    // month 3, each with two check points of this type, give four candidates.
                    query = client.Operations.Where(x => x.EndMonth == endMonth).SelectMany(x => x.CheckPoints)
                        .Where(x => x.CheckPointTypeFk == checkPointType.Id)
                        .AsQueryable();
                }
                else
                {
                    // Same fiscal-year resolution as for operations; a null result overwrites the
                    // caller's year and ends the search.
                    year = this.getYearIfExistsTask.Do(selectedClient, client, endYear);
                    if (year == null)
                    {
                        checkPointsToUpdate = null;
                        return false;
                    }

                    // Only check points of operations belonging to the resolved fiscal year are
                    // considered.
                    query = year.Operations.SelectMany(x => x.CheckPoints).Where(x => x.CheckPointTypeFk == checkPointType.Id).AsQueryable();
                }
            }
            else
            {
                if (endMonth != null)
                {
                    query = client.Operations.Where(x => x.EndMonth == endMonth).SelectMany(x => x.CheckPoints)
                        .Where(x => x.CheckPointType.Id == checkPointType.Id &&
                                    x.CheckPointType.OperationType.OperationPeriodTypeFk ==
                                    (int)this.periodTypeNoPeriodEnum)
                        .AsQueryable();
                }
                else
                {
                    // Without a month, check points from all of the client's operations are
                    // considered.
                    query = client.Operations.SelectMany(x => x.CheckPoints)
                        .Where(x => x.CheckPointType.Id == checkPointType.Id &&
                                    x.CheckPointType.OperationType.OperationPeriodTypeFk ==
                                    (int)this.periodTypeNoPeriodEnum)
                        .AsQueryable();
                }
            }

            // Shares the same status filter as operations, through the CheckPoint overload.
            checkPointsToUpdate = OperationBaseStatusResultModifier(status, query);

            if (checkPointsToUpdate == null || !checkPointsToUpdate.Any())
            {
                selectedClient.TagAsIgnored();
                selectedClient.CommentB.Value = ResourcesClientModule.No_Matching_Control_Points_To_Update;

                return false;
            }

            selectedClient.TagAsSucceeded();

            return true;
        }

        /// <summary>
        /// The CheckPoint and Operation overloads upcast their queries to OperationBase so that a
        /// single status filter serves both entity kinds.
        /// </summary>
        private static List<OperationBase> OperationBaseStatusResultModifier(CurrentOperationStatusEnum status,
            IQueryable<CheckPoint> query)
        {
            return OperationBaseStatusResultModifier(status, query.Select(x => x as OperationBase));
        }

        private static List<OperationBase> OperationBaseStatusResultModifier(CurrentOperationStatusEnum status,
            IQueryable<Operation> query)
        {
            return OperationBaseStatusResultModifier(status, query.Select(x => x as OperationBase));
        }

        /// <summary>
        /// Open keeps rows with IsClosed false, Closed keeps rows with IsClosed true, and All keeps
        /// every row. Any other enum value throws ArgumentOutOfRangeException instead of returning
        /// a list.
        /// </summary>
        private static List<OperationBase> OperationBaseStatusResultModifier(CurrentOperationStatusEnum status,
            IQueryable<OperationBase> query)
        {
            switch (status)
            {
                case CurrentOperationStatusEnum.Open:
                    return query.Where(x => x.IsClosed == false).ToList();

                case CurrentOperationStatusEnum.Closed:
                    return query.Where(x => x.IsClosed == true).ToList();

                case CurrentOperationStatusEnum.All:
                    return query.ToList();

                default:
                    throw new ArgumentOutOfRangeException("status");
            }
        }
    }
}
