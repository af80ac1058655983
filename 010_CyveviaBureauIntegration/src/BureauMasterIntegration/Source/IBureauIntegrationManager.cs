/*
 * Declares the operations through which callers drive integration extensions for offices,
 * administrators, clients, client officials, client operations, operation types and time data.
 * Extensions are handed in with AddIntegrationExtension and set up with InitializeExtensions. Each
 * Can... check returns a bool verdict and describes its findings in an out list of
 * IntegrationCheckingEntity. Each action returns its outcomes as IntegrationResultEntity items,
 * and some also hand a value back through an out parameter. Most members match
 * IIntegrationDataFacade members by name and parameters, but that facade returns one
 * IntegrationActionResultEntities object instead of a list.
 */
namespace Cyvevia.Bureau.Integration.BureauMasterIntegration.Source
{
    using System;
    using System.Collections.Generic;
    using Cyvevia.Bureau.Data.Entities.Impl;
    using Cyvevia.Bureau.Integration.Common.Entities;
    using Cyvevia.Bureau.Integration.Common.Interfaces;
    using Cyvevia.Bureau.Integration.Common.Model.Impl;
    public interface IBureauIntegrationManager
    {
        void AddIntegrationExtension(IIntegrationExtension extension);

        bool HasExtensions();

        /// <summary>
        /// The administrator signature arrives as a plain string, and the outcome of setting up the
        /// extensions comes back as result items.
        /// </summary>
        List<IntegrationResultEntity> InitializeExtensions(string adminSignature);

        // Office
        bool CanDeleteOffice(string officeExternalGuid, out List<IntegrationCheckingEntity> checkingResult);

        /// <summary>
        /// The batch form takes many office guids but only one administrator guid, which applies to
        /// the whole list; CreateOrUpdateOffice below handles one office.
        /// </summary>
        List<IntegrationResultEntity> UpdateOfficeList(List<string> officeExternalGuids, string loggedInAdminGuid);

        List<IntegrationResultEntity> CreateOrUpdateOffice(string officeExternalGuid, string loggedInAdminGuid);

        List<IntegrationResultEntity> DeleteOffice(string officeExternalGuid);

        /// <summary>
        /// By C# rules an out parameter is assigned before any normal return, but the contract does
        /// not say it is non-null; check the returned results before using it.
        /// </summary>
        List<IntegrationResultEntity> GetTimeViewInternalCustomerGuid(out string internalCustomerGuid);

        // Administrator
        bool CanActivateOrInactivateAdministrator(Person admin, out List<IntegrationCheckingEntity> checkingResult);

        /// <summary>
        /// Like every Can... check, the bool is the verdict and the out list carries the details,
        /// so callers should read both before going ahead.
        /// </summary>
        bool CanCreateOrUpdateAdministrator(Person admin, out List<IntegrationCheckingEntity> checkingResult);

        bool CanDeleteAdministrator(Person admin, out List<IntegrationCheckingEntity> checkingResult);

        /// <summary>
        /// A default value declared here is compiled into each caller that calls through this
        /// interface, so an implementation's own default for isUserEditingHimself is ignored on
        /// such calls.
        /// </summary>
        List<IntegrationResultEntity> CreateOrUpdateAdministrator(string adminExternalGuid, bool isUserEditingHimself = false);

        List<IntegrationResultEntity> DeleteAdministrator(Person admin, string adminGuid);

        List<IntegrationResultEntity> SetAdminAccessGroups(Person admin, string adminExternalGuid);

        // Client
        bool CanActivateOrInactivateClient(Person client, out List<IntegrationCheckingEntity> checkingResult);

        bool CanChangeTimeTrackedForClient(Person client, out List<IntegrationCheckingEntity> checkingResult);

        bool CanCreateOrUpdateClient(Person client, out List<IntegrationCheckingEntity> checkingResult);

        bool CanDeleteClient(Person client, out List<IntegrationCheckingEntity> checkingResult);

        /// <summary>
        /// The method receives the client both before and after the save, together with a flag that
        /// controls refreshing in TimeView.
        /// </summary>
        List<IntegrationResultEntity> CreateOrUpdateClient(Person initialClient, Person savedClient, bool refreshInTimeView);

        List<IntegrationResultEntity> DeleteClient(string clientExternalGuid);

        List<IntegrationResultEntity> AnonymizeClient(string clientExternalGuid);

        /// <summary>
        /// The ids arrive as IEnumerable&lt;int&gt;, so a deferred query passed here runs only when
        /// the implementation enumerates it, and it runs again on each enumeration.
        /// </summary>
        List<IntegrationResultEntity> UpdateClients(IEnumerable<int> clientIds, bool updateOperations = false);

        /// <summary>
        /// Unlike the guid-based client members, this check identifies the client by its integer
        /// id.
        /// </summary>
        bool IsClientExists(int clientId, out List<IntegrationCheckingEntity> checkingResult);

        List<IntegrationResultEntity> CreateOrUpdateClientOfficial(string clientOfficialGuid);

        List<IntegrationResultEntity> DeleteClientOfficial(string clientOfficialGuid);

        // Client Operation
        bool CanCloseOperation(Operation clientOperation, out List<IntegrationCheckingEntity> checkingResult);

        /// <summary>
        /// Passing delegates means the two guid lists are built only when the implementation
        /// invokes them; the facade version takes the updated-list delegate plus a client id
        /// instead of the original-list delegate.
        /// </summary>
        bool CanUpdateClientOperationList(Func<List<string>> updatedClientOperationGuidsFunc, Func<List<string>> originalClientOperationGuidsFunc, out List<IntegrationCheckingEntity> checkingResult);

        bool CanDeleteClientOperation(string clientOperationGuid, out List<IntegrationCheckingEntity> checkingResult);

        bool OperationExistsInTimeView(string clientOperationGuid);

        List<IntegrationResultEntity> UpdateClientOperationList(
            Person initialClient,
            Person savedClient,
            bool refreshInTimeView,
            List<Operation> initialOperations,
            List<Operation> savedOperations,
            bool saveChanges = true);

        /// <summary>
        /// A null isInitialOperationTypeTimeTracked means the caller supplied no value, which is
        /// distinct from both true and false.
        /// </summary>
        List<IntegrationResultEntity> CreateOrUpdateClientOperation(
            Operation initialOperation,
            Operation savedOperation,
            bool refreshInTimeView,
            bool saveChanges = true,
            bool? isInitialOperationTypeTimeTracked = null,
            string initialOperationTypeName = null);

        List<IntegrationResultEntity> DeleteClientOperation(string clientOperationExternalGuid, bool refreshInTimeView);

        /// <summary>
        /// Both dates are nullable here, while GetAllClientOperationsWithTimes below requires both
        /// of them.
        /// </summary>
        List<IntegrationResultEntity> GetClientOperationTimes(string clientGuid, DateTime? startDate, DateTime? endDate, out List<OperationTimesInfo> operationTimes);

        /// <summary>
        /// The ids here are Guid values, not strings, and the new operation's guid comes back
        /// through the out parameter; the numeric defaults 1 and 0 are compiled into the calling
        /// code.
        /// </summary>
        List<IntegrationResultEntity> AddClientOperationWithCheck(
            Guid clientGuid,
            Guid operationTypeGuid,
            string description,
            DateTime? fiscalYearStartDate,
            DateTime? fiscalYearEndDate,
            DateTime? earningYearStartDate,
            DateTime? earningYearEndDate,
            int calendarYear,
            out Guid operationGuid,
            int taskStatusEnum = 1,
            int specialTypeDesignatorEnum = 0);

        // OperationType
        bool CanChangeTimeTrackedForOperationType(OperationType operationType, out List<IntegrationCheckingEntity> checkingResult);

        /// <summary>
        /// The check receives the operation type both before and after the edit.
        /// </summary>
        bool CanCreateOrUpdateOperationType(OperationType initialOperationType, OperationType savedOperationType, out List<IntegrationCheckingEntity> checkingResult);

        bool CanDeleteOperationType(OperationType operationType, out List<IntegrationCheckingEntity> checkingResult);

        List<IntegrationResultEntity> CreateOrUpdateOperationType(OperationType initialOperationType, OperationType savedOperationType);

        List<IntegrationResultEntity> DeleteOperationType(string clientExternalGuid);

        // Time
        List<IntegrationResultEntity> GetAllClientOperationsWithTimes(string clientGuid, DateTime startDate, DateTime endDate, out List<OperationTimesInfo> operationTimes);

        List<IntegrationResultEntity> AddClientOperation(Operation operation);

        /// <summary>
        /// The date range applies to the source operation, and overwriteExisting decides what
        /// happens to times already on the target.
        /// </summary>
        List<IntegrationResultEntity> CopyTimesForPlanning(Guid fromOperationGuid, Guid toOperationGuid, DateTime fromStartDate, DateTime fromEndDate, bool overwriteExisting);

        List<IntegrationResultEntity> GetAllInternalOperations(string clientGuid, bool includeDeleted, out List<SlimInternalTimeViewOperation> slimInternalTimeViewOperation);

        List<IntegrationResultEntity> VacationGuid(out string vacationGuid);

        List<IntegrationResultEntity> ExtraLeaveGuid(out string extraLeaveGuid);

        List<IntegrationResultEntity> UpdateTvTaskDates(string operationGuid, DateTime newStartDate, DateTime newEndDate);

        /// <summary>
        /// deleteOperationWithoutTimes defaults to true, so a caller that omits it passes true.
        /// </summary>
        List<IntegrationResultEntity> SetClientOperationStatus(string operationGuid, int tvTaskStatus, bool deleteOperationWithoutTimes = true);

        /// <summary>
        /// This returns IEnumerable rather than List, so a caller that needs Count or indexing must
        /// materialize the result first, and a deferred sequence runs again on each enumeration.
        /// </summary>
        IEnumerable<IntegrationResultEntity> ActivateClientOperation(string operationGuid);

        // General and utilities
        List<IntegrationResultEntity> GetServerLogs(out Dictionary<string, List<string>> logs);

        /// <summary>
        /// The services information comes back through the out parameter, and the returned list
        /// reports how the call went.
        /// </summary>
        List<IntegrationResultEntity> GetTimeViewServicesInfo(out TimeViewServicesInformation timeViewServicesInfo);

        /// <summary>
        /// InitializeEdit and FinalizeEdit take no arguments, so nothing that links one call to the
        /// other passes through their parameters.
        /// </summary>
        List<IntegrationResultEntity> InitializeEdit();

        List<IntegrationResultEntity> FinalizeEdit();

        IEnumerable<IntegrationResultEntity> RenameOperation(string operationGuidIdentifier, string newName);
    }
}
