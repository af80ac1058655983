/*
 * Declares the TimeView-side work on client operations, which TimeView returns as TimeViewTask
 * objects. It covers existence and state checks, creating operations, reading them per client with
 * optional time usage, copying planned times, keeping internal operations and dates up to date,
 * renaming, and access-control entries. Results come back as a BureauIntegrationResultEnum, either
 * as the return value or as an out parameter next to the returned data.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationFacades;
using Cyvevia.Bureau.Integration.Common.Model.Impl;
using Cyvevia.Bureau.TimeViewIntegration.Enums;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades
{
    public interface ITimeViewClientOperationIntegrationFacade : IClientOperationIntegrationFacade
    {
        TimeViewEntityState GetClientOperationEntityState(string clientOperationGuid);
        string GetTaskName(Operation operation);
        bool ClientOperationExistsInTimeView(string clientOperationGuid);
        /// <summary>
        /// A variant of the existence check that is kept apart from
        /// ClientOperationExistsInTimeView, so the two can answer differently.
        /// </summary>
        bool ClientOperationExistsInTimeViewWithoutLogs(string clientOperationGuid);
        /// <summary>
        /// Takes the fiscal-year and earning-year bounds as nullable dates, so either period can be
        /// left open. The new operation's guid comes back in operationGuid. If the caller gives no
        /// values, taskStatus defaults to Planned and specialTypeDesignator defaults to NA.
        /// </summary>
        BureauIntegrationResultEnum AddClientOperationWithCheck(
            Guid clientGuid,
            Guid operationTypeGuid,
            Guid loggedInUserGuid,
            string description,
            DateTime? fiscalYearStartDate,
            DateTime? fiscalYearEndDate,
            DateTime? earningYearStartDate,
            DateTime? earningYearEndDate,
            int calendarYear,
            out Guid operationGuid,
            TaskStatus taskStatus = TaskStatus.Planned,
            SpecialTypeDesignator specialTypeDesignator = SpecialTypeDesignator.NA);
        BureauIntegrationResultEnum GetAllClientOperationsWithTimes(string clientGuid, DateTime startDate, DateTime endDate,
          out List<OperationTimesInfo> operationTimes);
        /// <summary>
        /// Gives the list as the return value and the outcome in result. Callers should check
        /// result first, because the list alone does not show whether the call failed.
        /// </summary>
        List<TimeViewTask> GetClientOperationsByClient(string clientGuid, DateTime? startDate, DateTime? endDate, bool includeTimeUsage, out BureauIntegrationResultEnum result);
        /// <summary>
        /// overwriteExisting controls what happens to times already on the target operation within
        /// the startDate to endDate range.
        /// </summary>
        BureauIntegrationResultEnum CopyTimesForPlanning(Guid fromOperationGuid, Guid toOperationGuid,
                                                         DateTime startDate, DateTime endDate, bool overwriteExisting);
        BureauIntegrationResultEnum GetAllInternalOperations(string clientGuid, bool includeDeleted, out List<SlimInternalTimeViewOperation> slimInternalTimeViewOperation);
        BureauIntegrationResultEnum UpdateOperationDates(string operationGuid, DateTime newStartDate, DateTime newEndDate);

        BureauIntegrationResultEnum UpdateInternalOperation(SlimInternalTimeViewOperation internalOperation);
        BureauIntegrationResultEnum SetAclOnClientOperation(Operation operation);
        BureauIntegrationResultEnum SetAclOnClientOperation(Guid taskId, Guid groupId);
        /// <summary>
        /// Like GetClientOperationsByClient, this returns the task and gives the status in the
        /// result out parameter.
        /// </summary>
        TimeViewTask GetClientOperation(string guid, out BureauIntegrationResultEnum result);
        void PrepareOperation(Operation operation);
        BureauIntegrationResultEnum RenameOperation(string operationGuidIdentifier, string newName);
        BureauIntegrationResultEnum UpdateTvTask(TimeViewTask tvTask);
        /// <summary>
        /// Takes the report layout as raw bytes; deletefirst defaults to false.
        /// </summary>
        BureauIntegrationResultEnum UpdateReportDefinition(string name, byte[] layout, bool deletefirst = false);
    }
}
