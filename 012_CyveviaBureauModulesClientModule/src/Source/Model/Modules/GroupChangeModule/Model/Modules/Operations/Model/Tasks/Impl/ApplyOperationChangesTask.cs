/*
 * Runs one change against every operation or checkpoint of a selected client that matches a chosen
 * type, status and optional month, then saves the result. UpdateOperationBases does all its work
 * in a single database context. It checks authorization, loads the type entity and a responsible
 * person, and finds the matches. It then calls the caller-supplied action on each match with that
 * same context and concatenates the results. Each early exit returns a new empty list rather than
 * null, and any exception tags the client view model with a generic error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Base.Entities;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Data.Services.Operations;
using Cyvevia.Bureau.Data.Services.Operations.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.Model.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks.Impl
{
    internal class ApplyOperationChangesTask : IApplyOperationChangesTask
    {
        private readonly ISetupConfigurator  configurator;
        private readonly IAuthorizationForClientModificationTask authorizationForClientModificationTask;
        private readonly IMonitoredSaveTask monitoredSaveTask;
        private readonly IGetOperationBaseTypeTask getOperationBaseTypeTask;
        private readonly IGetMatchesForChangeTask getMatchesForChangeTask;

        private IGetOperationPeriodTypeEnumTask getOperationPeriodTypeEnumTask;


        public ApplyOperationChangesTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            authorizationForClientModificationTask = configurator.Resolve<IAuthorizationForClientModificationTask>();
            monitoredSaveTask = configurator.Resolve<IMonitoredSaveTask>();
            getOperationBaseTypeTask = configurator.Resolve<IGetOperationBaseTypeTask>();
            getMatchesForChangeTask = configurator.Resolve<IGetMatchesForChangeTask>();
            getOperationPeriodTypeEnumTask = configurator.Resolve<IGetOperationPeriodTypeEnumTask>();
        }


        /// <summary>
        /// actionToPerform receives each match together with the shared context, so the changes it
        /// makes are written by the single save at the end of this method. authorizationOverride
        /// skips only the client check, not the lookups that follow.
        /// </summary>
        public List<IntegrationCheckingResultEntity> UpdateOperationBases(EndYear endYear, ISelectedClientVM selectedClientVM, OperationBaseTypeWrapper operationTypeWrapper, CurrentOperationStatusEnum status, Func<OperationBase, ISelectedClientVM, IBureauDbContext, List<IntegrationCheckingResultEntity>> actionToPerform, List<MonthEnum> selectedOperationPeriodTypeNames, bool authorizationOverride = false)
        {
            try
            {
                using (var dbContext = configurator.Resolve<IBureauDbContext>())
                {
                    // Becomes false once an action leaves the client's multi-change status at a
                    // non-default value; in that case the save below, and the tagging it does, is
                    // skipped.
                    var originalStatus = true;
                    
                    // Denied has already tagged the client as failed, so only an empty list is
                    // returned here.
                    if (!authorizationOverride && authorizationForClientModificationTask.Denied(selectedClientVM))
                    {
                        return new List<IntegrationCheckingResultEntity>();
                    }

                    // matchedFiscalYear starts null and is passed by ref, so the match task may
                    // set it; this method does not read it afterwards.
                    List<OperationBase> matches = null;
                    FiscalYear matchedFiscalYear = null;
                    // endYear must be non-null here, otherwise the call throws and ends in the
                    // catch below; only the first selected month sets the month filter.
                    var endmonth = GetEndMonth(endYear.EndDate.Year, selectedOperationPeriodTypeNames);

                    // Any Type other than Operation takes the checkpoint branch.
                    if (operationTypeWrapper.Type == OperationBaseTypeEnum.Operation)
                    {
                        OperationType operation;
                        Person responsible;
                        // The type is looked up again by id through dbContext, rather than taken
                        // from the wrapper, and a responsible person is returned with it.
                        if (!getOperationBaseTypeTask.GetOperationType(dbContext, operationTypeWrapper.OperationType.Id, selectedClientVM, out operation, out responsible))
                        {
                            return new List<IntegrationCheckingResultEntity>();
                        }

                        // A false result returns an empty list and skips the save.
                        if (!getMatchesForChangeTask.GetMatchingOperations(selectedClientVM, operation, responsible, endYear, status, ref matchedFiscalYear, endmonth, out matches))
                        {
                            return new List<IntegrationCheckingResultEntity>();
                        }
                    }
                    else
                    {
                        CheckPointType checkPoint;
                        Person responsible;
                        // Mirrors the operation branch, using the checkpoint type lookup and the
                        // checkpoint match query.
                        if (!getOperationBaseTypeTask.GetCheckPointType(dbContext, operationTypeWrapper.CheckPointType.Id, selectedClientVM,
                                                                        out checkPoint, out responsible))
                        {
                            return new List<IntegrationCheckingResultEntity>();
                        }

                        if (
                            !getMatchesForChangeTask.GetMatchingCheckPoints(selectedClientVM, checkPoint, responsible, endYear, status,
                                                                            ref matchedFiscalYear, endmonth, out matches))
                        {
                            return new List<IntegrationCheckingResultEntity>();
                        }
                    }

                    var guids = new List<IntegrationCheckingResultEntity>();

                    foreach (var match in matches)
                    {
                        var guidsForEachMatch = actionToPerform(match, selectedClientVM, dbContext);

                        // Checked after every action, so a single match that leaves a non-default
                        // status is enough to skip the save for all matches.
                        if (selectedClientVM.MultiChangeStatusB.Value != default(ClientMultiChangeStatusEnum))
                        {
                            originalStatus = false;
                        }

                        // Results are appended in match order.
                        guidsForEachMatch.ForEach(x => guids.Add(x));
                    }

                    if (originalStatus)
                    {
                        // One save covers all matches, and the save task itself tags the client as
                        // succeeded or failed.
                        monitoredSaveTask.Do(dbContext, selectedClientVM);
                    }

                    return guids;
                }
            }
            catch (Exception)
            {
                // Any exception, whether from the lookups, the actions or the save, tags the
                // client with a generic error and yields an empty list.
                selectedClientVM.TagAsFailed(Properties.ResourcesClientModule.Unknown_Error);
                return new List<IntegrationCheckingResultEntity>();
            }
        }

        /// <summary>
        /// Only the first selected month is used; the rest of the list is ignored. Example: year
        /// 2023 with March first gives 202303. An empty list or All gives null, which means no
        /// month filter.
        /// </summary>
        private int? GetEndMonth(int year, List<MonthEnum> selectedOperationPeriodTypeNames)
        {
            if (!selectedOperationPeriodTypeNames.Any())
            {
                return null;
            }

            var firstOrDefault = selectedOperationPeriodTypeNames.First();
            if (firstOrDefault == MonthEnum.All)
                return null;
            if (firstOrDefault == MonthEnum.January)
                return year * 100 + 1;
            if (firstOrDefault == MonthEnum.February)
                return year * 100 + 2;
            if (firstOrDefault == MonthEnum.March)
                return year * 100 + 3;
            if (firstOrDefault == MonthEnum.April)
                return year * 100 + 4;
            if (firstOrDefault == MonthEnum.May)
                return year * 100 + 5;
            if (firstOrDefault == MonthEnum.June)
                return year * 100 + 6;
            if (firstOrDefault == MonthEnum.July)
                return year * 100 + 7;
            if (firstOrDefault == MonthEnum.August)
                return year * 100 + 8;
            if (firstOrDefault == MonthEnum.September)
                return year * 100 + 9;
            if (firstOrDefault == MonthEnum.October)
                return year * 100 + 10;
            if (firstOrDefault == MonthEnum.November)
                return year * 100 + 11;
            if (firstOrDefault == MonthEnum.December)
                return year * 100 + 12;
            // A value outside the listed months also gives null.
            return null;

        }
    }
}
