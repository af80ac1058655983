using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Enums;

namespace Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationServices
{
    public interface IOperationIntegrationService : IIntegrationService
    {
        /// <summary>
        /// Check if the operation is allowed to close (done)
        /// </summary>
        /// <param name="clientOperation">Operation you want to know the checking of</param>
        /// <param name="checkingResult">Result of checking</param>
        /// <returns>True if allowed</returns>
        bool CanCloseOperation(Operation clientOperation, out string checkingResult);
        /// <summary>
        /// Check if updating client operation list is allowed
        /// </summary>
        /// <param name="updatedClientOperationGuidsFunc">List of operations GUIDs which will be connected to client after call of the method</param>
        /// <param name="originalClientOperationGuidsFunc">List of operations GUIDs which are connected to client before call of the method</param>
        /// <param name="checkingResult">Each item is a checking result of the operation which you want to remove / to connect from/to client</param>
        /// <returns>True if allowed</returns>
        bool CanUpdateClientOperationList(Func<List<string>> updatedClientOperationGuidsFunc, Func<List<string>> originalClientOperationGuidsFunc, out List<string> checkingResult);
        /// <summary>
        /// Checks if client operation can be deleted
        /// </summary>
        /// <param name="clientOperationGuid">Operation GUID you want to know the checking of</param>
        /// <param name="checkingResult">Result of checking</param>
        /// <returns>True if allowed</returns>
        bool CanDeleteClientOperation(string clientOperationGuid, out string checkingResult);
        /// <summary>
        /// Check if operation with this GUID exists
        /// </summary>
        /// <param name="clientOperationGuid">Operation GUID</param>
        /// <returns>True if exists (deleted also)</returns>
        bool OperationExistsInTimeView(string clientOperationGuid);
        /// <summary>
        /// Save client operation as task
        /// </summary>
        /// <param name="initialOperation">Client operation with initial data. Can be null on client operation create</param>
        /// <param name="savedOperation">Client operation with latest data from BO. Used if you want to go to transaction. Can be null. Can be the same as initialClient if callChanges is false</param>
        /// <param name="refreshInTimeView">If need to refresh client in TimeView</param>
        /// <param name="existInTimeView">Optional. If it is known for sure that client EXISTS in TimeView, then BureauIntegrationTasksService will omit DB call to optimize performance. That option in NOT applicable for CLOSED(DONE) tasks, because they are deleted from TimeView</param>
        /// <param name="saveChanges">Save or not save the changes of the operationo on TimeView. If mode is "compare only" on way back from trancation then do not save, because changes are already made</param>
        /// <param name="isInitialOperationTypeTimeTracked">Optimize perforamance for TV by passing values of the properties</param>
        /// <param name="initialOperationTypeName">Optimize perforamance for TV by passing values of the properties</param>
        /// <returns>Result</returns>
        BureauIntegrationResultEnum CreateOrUpdateClientOperation(Operation initialOperation, Operation savedOperation, bool refreshInTimeView, bool? existInTimeView = null, bool saveChanges = true, 
            bool? isInitialOperationTypeTimeTracked = null, string initialOperationTypeName = null);
        /// <summary>
        /// Updates the operations connected with client
        /// </summary>
        /// <param name="initialClient">Client opearation before changes. Can be null</param>
        /// <param name="savedClient">Client operation after changes (latest from BO). Can be null. Can be the same as initialClient if callChanges is false</param>
        /// <param name="refreshInTimeView">If need to refresh client in TimeView</param>
        /// <param name="initialOperations">Initial connected operation list. Can be null</param>
        /// <param name="savedOperations">Updated connected operation list. Can be null. Can be the same as initialClient if callChanges is false</param>
        /// <param name="saveChanges">Save or not save the changes of the operationo on TimeView. If mode is "compare only" on way back from trancation then do not save, because changes are already made</param>
        /// <returns>List of results for each connected (and disconected) operation</returns>
        List<BureauIntegrationResultEnum> UpdateClientOperationList(Person initialClient, Person savedClient, bool refreshInTimeView, List<Operation> initialOperations, List<Operation> savedOperations, bool saveChanges = true);
        /// <summary>
        /// Delete client operation
        /// </summary>
        /// <param name="clientOperationGuid">GUID of client operation to delete</param>
        /// <param name="refreshInTimeView">If need to refresh client in TimeView</param>
        /// <returns>Result</returns>
        BureauIntegrationResultEnum DeleteClientOperation(string clientOperationGuid, bool refreshInTimeView);
        /// <summary>
        /// Gets all time entries for client for period
        /// </summary>
        /// <param name="clientGuid">Client GUID</param>
        /// <param name="startDate">Start date. If null, then all time entries from the beginning of times</param>
        /// <param name="endDate">End date. If null, then to the end</param>
        /// <param name="operationTimes">Result</param>
        /// <returns>Result of operation</returns>
        BureauIntegrationResultEnum GetClientOperationTimes(string clientGuid, DateTime? startDate, DateTime? endDate, out List<OperationTimesInfo> operationTimes);
        /// <summary>
        /// WARN: works only in TIME VIEW NEW BUREAU
        /// Gets all time entries for client for period (including time entries for active and inactive operations, and internal operations if they are connected with client)
        /// </summary>
        /// <param name="clientGuid">Client GUID</param>
        /// <param name="startDate">Start date. If null, then all time entries from the beginning of times</param>
        /// <param name="endDate">End date. If null, then to the end</param>
        /// <param name="operationTimes">Result</param>
        /// <returns>Result of operation</returns>
        BureauIntegrationResultEnum GetAllClientOperationsWithTimes(string clientGuid, DateTime startDate, DateTime endDate, out List<OperationTimesInfo> operationTimes);
        /// <summary>
        /// Copies all time entries between two operations, that must be copied to the another operation.
        /// There are few conditions:
        /// * Only "planned only" taime tracing entries are used
        /// * Operations must be of one "task" type "planning"
        /// * All time entries from the source operation, that are planned only, are copied to the destination operation
        /// </summary>
        /// <param name="fromOperationGuid">Source operation GUID</param>
        /// <param name="toOperationGuid">Destination operation GUID</param>
        /// <param name="fromStartDate">Start date of source operation</param>
        /// <param name="fromEndDate">End date of source operation</param>
        /// <param name="overwriteExisting">If true, then overwrites existing data, if false uses only those days, where destination operation has no time entries (in integral i.e. if there is one time entry in any day of period, that entire day is untouched for all the rest)</param>
        /// <returns></returns>
        BureauIntegrationResultEnum CopyTimesForPlanning(Guid fromOperationGuid, Guid toOperationGuid, DateTime fromStartDate, DateTime fromEndDate, bool overwriteExisting);

        /// <summary>
        /// Adds a new operation. This should replace the deprecated CreateOrUpdateClientOperation method here, but that is shared by time right now.
        /// </summary>
        /// <param name="operation"></param>
        /// <returns></returns>
        BureauIntegrationResultEnum AddClientOperation(Operation operation);

        /// <summary>
        /// Adds a new operation and checks for duplicate
        /// </summary>
        /// <param name="clientGuid"></param>
        /// <param name="operationTypeGuid"></param>
        /// <param name="description"></param>
        /// <param name="fiscalYearStartDate"></param>
        /// <param name="fiscalYearEndDate"></param>
        /// <param name="earningYearStartDate"></param>
        /// <param name="earningYearEndDate"></param>
        /// <param name="calendarYear"></param>
        /// <param name="operationGuid"></param>
        /// <param name="taskStatusEnum"></param>
        /// <param name="specialTypeDesignatorEnum"></param>
        /// <returns></returns>
        BureauIntegrationResultEnum AddClientOperationWithCheck(Guid clientGuid, Guid operationTypeGuid, string description,
            DateTime? fiscalYearStartDate, DateTime? fiscalYearEndDate, DateTime? earningYearStartDate, DateTime? earningYearEndDate,
            int calendarYear, out Guid operationGuid, int taskStatusEnum, int specialTypeDesignatorEnum);


        /// <summary>
        /// Gets all internal operations
        /// </summary>
        /// <param name="clientGuid">Client GUID</param>
        /// <param name="includeDeleted">If true, then deleted operations are imported, too</param>
        /// <param name="slimInternalTimeViewOperation">Result</param>
        /// <returns></returns>
        BureauIntegrationResultEnum GetAllInternalOperations(string clientGuid, bool includeDeleted, out List<SlimInternalTimeViewOperation> slimInternalTimeViewOperation);
        
        
        /// <summary>
        /// Get guid of vacation operation
        /// </summary>
        /// <param name="vacationGuid">Result</param>
        /// <returns></returns>
        BureauIntegrationResultEnum VacationGuid(out string vacationGuid);

        /// <summary>
        /// Get guid of extra leave operation
        /// </summary>
        /// <param name="extraLeaveGuid">Resutl</param>
        /// <returns></returns>
        BureauIntegrationResultEnum ExtraLeaveGuid(out string extraLeaveGuid);

        /// <summary>
        /// Update task's dates from scheduling
        /// </summary>
        /// <param name="operationGuid">Operation Guid</param>
        /// <param name="newStartDate">New operation start date</param>
        /// <param name="newEndDate">New operation end date</param>
        /// <returns></returns>
        BureauIntegrationResultEnum UpdateTvTaskDates(string operationGuid, DateTime newStartDate, DateTime newEndDate);

        /// <summary>
        /// Set client operation Status in TV.
        /// Only in TV NEW BUREAU. Executes actions according to the operation status:
        /// If Closed, deletes operation
        /// If active,  Activates operation (UNDELETE)
        /// If inactive,  does nothing
        /// </summary>
        /// <param name="operationGuid">operation Guid</param>
        /// <param name="tvTaskStatus">operation Status in TV</param>
        /// <param name="deleteOperationWithoutTimes">If operation with no times needs to be deleted, parameter</param>
        /// <returns></returns>
        BureauIntegrationResultEnum SetClientOperationStatus(string operationGuid, int tvTaskStatus, bool deleteOperationWithoutTimes = true);

        /// <summary>
        /// Activates operation (from deleted currently)
        /// Only in new bureau TV, can actiavte deleted operations
        /// </summary>
        /// <param name="operationGuid"></param>
        /// <returns></returns>
        BureauIntegrationResultEnum ActivateClientOperation(string operationGuid);

        /// <summary>
        /// Rename operation
        /// </summary>
        /// <param name="operationGuidIdentifier"> Guid of the operation that needs to be renamed</param>
        /// <param name="newName"> New name to the operation</param>
        BureauIntegrationResultEnum RenameOperation(string operationGuidIdentifier, string newName);
    }
}
