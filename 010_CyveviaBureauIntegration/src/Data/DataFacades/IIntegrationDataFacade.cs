/*
 * Declares the data-side integration contract for offices, administrators, clients, client
 * officials, client operations, operation types and time data. Each action returns one
 * IntegrationActionResultEntities object. Each check returns a bool and describes its findings in
 * an out list of IntegrationCheckingEntity. Some actions also return guids, operation times, logs
 * or services information through out parameters. The members largely mirror
 * IBureauIntegrationManager, but this contract adds CanRegisterTimeOnOperation, takes a client id
 * in CanUpdateClientOperationList, and declares no method for adding extensions.
 */
namespace Cyvevia.Bureau.Integration.Data.DataFacades
{
    using System;
    using System.Collections.Generic;
    using Cyvevia.Bureau.Data.Entities.Impl;
    using Cyvevia.Bureau.Integration.Common.Entities;
    using Cyvevia.Bureau.Integration.Common.Model.Impl;

    public interface IIntegrationDataFacade
    {
        // Extensions
        bool HasExtensions();

        // Office
        bool CanDeleteOffice(string officeExternalGuid, out List<IntegrationCheckingEntity> checkingResult);

        /// <summary>
        /// One administrator guid covers the whole list of office guids in this batch call.
        /// </summary>
        IntegrationActionResultEntities UpdateOfficeList(List<string> officeExternalGuids, string loggedInAdminGuid);

        IntegrationActionResultEntities CreateOrUpdateOffice(string officeExternalGuid, string loggedInAdminGuid);

        IntegrationActionResultEntities DeleteOffice(string officeExternalGuid);

        /// <summary>
        /// The out string is assigned on every normal return, as C# requires, but the contract does
        /// not promise it is non-null.
        /// </summary>
        IntegrationActionResultEntities GetTimeViewInternalCustomerGuid(out string internalCustomerGuid);

        // Administrator
        bool CanActivateOrInactivateAdministrator(Person admin, out List<IntegrationCheckingEntity> checkingResult);

        bool CanCreateOrUpdateAdministrator(Person admin, out List<IntegrationCheckingEntity> checkingResult);

        bool CanDeleteAdministrator(Person admin, out List<IntegrationCheckingEntity> checkingResult);

        /// <summary>
        /// The false default is bound at each call site that goes through this interface, not taken
        /// from the implementation.
        /// </summary>
        IntegrationActionResultEntities CreateOrUpdateAdministrator(string adminExternalGuid, bool isUserEditingHimself = false);

        IntegrationActionResultEntities DeleteAdministrator(Person admin, string adminGuid);

        IntegrationActionResultEntities SetAdminAccessGroups(Person admin, string adminExternalGuid);

        // Client
        bool CanActivateOrInactivateClient(Person client, out List<IntegrationCheckingEntity> checkingResult);

        bool CanChangeTimeTrackedForClient(Person client, out List<IntegrationCheckingEntity> checkingResult);

        bool CanCreateOrUpdateClient(Person client, out List<IntegrationCheckingEntity> checkingResult);

        bool CanDeleteClient(Person client, out List<IntegrationCheckingEntity> checkingResult);

        /// <summary>
        /// The method gets the client both before and after the save; refreshInTimeView has no
        /// default, so each caller must choose a value.
        /// </summary>
        IntegrationActionResultEntities CreateOrUpdateClient(Person initialClient, Person savedClient, bool refreshInTimeView);

        IntegrationActionResultEntities DeleteClient(string clientExternalGuid);

        IntegrationActionResultEntities AnonymizeClient(string clientExternalGuid);

        /// <summary>
        /// Because the ids are an IEnumerable&lt;int&gt;, a lazy query is evaluated by the
        /// implementation, once for each time it is enumerated.
        /// </summary>
        IntegrationActionResultEntities UpdateClients(IEnumerable<int> clientIds, bool updateOperations = false);

        bool IsClientExists(int clientId, out List<IntegrationCheckingEntity> checkingResult);

        IntegrationActionResultEntities CreateOrUpdateClientOfficial(string clientOfficialGuid);

        IntegrationActionResultEntities DeleteClientOfficial(string clientOfficialGuid);

        // Client Operation
        bool CanCloseOperation(Operation clientOperation, out List<IntegrationCheckingEntity> checkingResult);

        /// <summary>
        /// The updated guids come through a delegate, so they are computed only when the
        /// implementation calls it, while the client is given directly by its integer id.
        /// </summary>
        bool CanUpdateClientOperationList(Func<List<string>> updatedClientOperationGuidsFunc, int clientId, out List<IntegrationCheckingEntity> checkingResult);

        bool CanDeleteClientOperation(string clientOperationGuid, out List<IntegrationCheckingEntity> checkingResult);

        /// <summary>
        /// isInitialOperationTypeTimeTracked is nullable, so null means no value was supplied and
        /// is distinct from false; saveChanges defaults to true.
        /// </summary>
        IntegrationActionResultEntities CreateOrUpdateClientOperation(
            Operation initialOperation,
            Operation savedOperation,
            bool refreshInTimeView,
            bool saveChanges = true,
            bool? isInitialOperationTypeTimeTracked = null,
            string initialOperationTypeName = null);

        /// <summary>
        /// The method takes the client and its operation list, each as it was before and after the
        /// save.
        /// </summary>
        IntegrationActionResultEntities UpdateClientOperationList(
            Person initialClient,
            Person savedClient,
            bool refreshInTimeView,
            List<Operation> initialOperations,
            List<Operation> savedOperations,
            bool saveChanges = true);

        /// <summary>
        /// Unlike the create and update methods, this one has no saveChanges parameter, and
        /// refreshInTimeView must be passed explicitly.
        /// </summary>
        IntegrationActionResultEntities DeleteClientOperation(string clientOperationGuid, bool refreshInTimeView);

        /// <summary>
        /// The start and end dates may be null here but are required in
        /// GetAllClientOperationsWithTimes.
        /// </summary>
        IntegrationActionResultEntities GetClientOperationTimes(string clientGuid, DateTime? startDate, DateTime? endDate, out List<OperationTimesInfo> operationTimes);

        IntegrationActionResultEntities GetAllClientOperationsWithTimes(string clientGuid, DateTime startDate, DateTime endDate, out List<OperationTimesInfo> operationTimes);

        IntegrationActionResultEntities AddClientOperation(Operation operation);

        IntegrationActionResultEntities CopyTimesForPlanning(Guid fromOperationGuid, Guid toOperationGuid, DateTime fromStartDate, DateTime fromEndDate, bool overwriteExisting);

        IntegrationActionResultEntities GetAllInternalOperations(string clientGuid, bool includeDeleted, out List<SlimInternalTimeViewOperation> slimInternalTimeViewOperation);

        /// <summary>
        /// Client and operation type come in as Guid values, and the created operation's guid comes
        /// back through the out parameter; the defaults 1 and 0 are compiled into callers.
        /// </summary>
        IntegrationActionResultEntities AddClientOperationWithCheck(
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

        IntegrationActionResultEntities SetClientOperationStatus(string operationGuid, int tvTaskStatus, bool deleteOperationWithoutTimes = true);

        /// <summary>
        /// The manager interface returns this call's outcome as IEnumerable, while here it is a
        /// single result object.
        /// </summary>
        IntegrationActionResultEntities ActivateClientOperation(string operationGuid);

        // OperationType
        bool CanChangeTimeTrackedForOperationType(OperationType operationType, out List<IntegrationCheckingEntity> checkingResult);

        bool CanCreateOrUpdateOperationType(OperationType initialOperationType, OperationType savedOperationType, out List<IntegrationCheckingEntity> checkingResult);

        bool CanDeleteOperationType(OperationType operationType, out List<IntegrationCheckingEntity> checkingResult);

        /// <summary>
        /// This check exists only on the facade; like the others, it pairs a bool verdict with
        /// details in the out list.
        /// </summary>
        bool CanRegisterTimeOnOperation(Operation clientOperation, out List<IntegrationCheckingEntity> checkingResult);

        IntegrationActionResultEntities CreateOrUpdateOperationType(OperationType initialOperationType, OperationType savedOperationType);

        IntegrationActionResultEntities DeleteOperationType(string operationTypeExternalGuid);

        // General and utilities
        IntegrationActionResultEntities InitializeExtensions(string adminSignature);

        IntegrationActionResultEntities VacationGuid(out string vacationGuid);

        IntegrationActionResultEntities ExtraLeaveGuid(out string extraLeaveGuid);

        /// <summary>
        /// The signature does not enforce that newStartDate comes before newEndDate.
        /// </summary>
        IntegrationActionResultEntities UpdateTvTaskDates(string operationGuid, DateTime newStartDate, DateTime newEndDate);

        /// <summary>
        /// The logs come back as a dictionary keyed by string, each key holding a list of strings.
        /// </summary>
        IntegrationActionResultEntities GetServerLogs(out Dictionary<string, List<string>> logs);

        IntegrationActionResultEntities GetTimeViewServicesInfo(out TimeViewServicesInformation timeViewServicesInfo);

        /// <summary>
        /// Neither InitializeEdit nor FinalizeEdit takes arguments, so any link between the two is
        /// not carried by their parameters.
        /// </summary>
        IntegrationActionResultEntities InitializeEdit();

        IntegrationActionResultEntities FinalizeEdit();

        /// <summary>
        /// The operation is identified by a string, and the new name is given in full.
        /// </summary>
        IntegrationActionResultEntities RenameOperation(string opOperationGuidIdentifier, string newName);
    }
}
