/*
 * Wraps an IBureauIntegrationManager for offices, administrators, clients, client officials,
 * client operations and operation types, and converts its per-extension results for callers. Most
 * methods forward their arguments unchanged to the manager and pass the returned
 * IntegrationResultEntity sequence through SetResult, which attaches a caller-chosen error message
 * to every entry whose result is not Ok. Many Can* checks short-circuit before reaching the
 * manager: a null entity gives false, and an Id of zero or less gives true with an empty checking
 * list. CanRegisterTimeOnOperation and CanUpdateClientOperationList also read the database before
 * consulting the manager. The manager is resolved once in the constructor and shared by every
 * call, while the container is kept for resolving other services per call.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Integration.BureauMasterIntegration.Source;
using Cyvevia.Bureau.Integration.Common.Entities;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.Integration.Common.Helpers;
using Cyvevia.Bureau.Integration.Common.Model.Impl;
using Cyvevia.Bureau.Integration.Properties;
using TaskStatusEnum = PRILANO.TimeView.Integration.ElriTra.ServiceProxy.TaskStatus;
using TimeViewSpecialTypeDesignator = PRILANO.TimeView.Integration.ElriTra.ServiceProxy.SpecialTypeDesignator;

#endregion

namespace Cyvevia.Bureau.Integration.Data.DataFacades.Impl
{
    /// <summary>
    /// Facade over the integration manager; apart from the two database-reading checks, every
    /// public member delegates to the manager, either directly or through SetResult.
    /// </summary>
    public class IntegrationDataFacade : IIntegrationDataFacade
    {
        /// <summary>
        /// Resolved once at construction and reused by every method, so all calls on one facade
        /// instance go to the same manager instance.
        /// </summary>
        private readonly IBureauIntegrationManager bureauIntegrationManager;
        /// <summary>
        /// Kept after construction to resolve ISettingDbFacade in CanRegisterTimeOnOperation and
        /// IBureauDbContext in CanUpdateClientOperationList when those methods run.
        /// </summary>
        private readonly IUnityContainer container;

        /// <summary>
        /// Resolution of the manager happens here rather than on first use, so the container must
        /// already have an IBureauIntegrationManager registration when the facade is built.
        /// </summary>
        public IntegrationDataFacade(IUnityContainer container)
        {
            this.container = container;
            bureauIntegrationManager = container.Resolve<IBureauIntegrationManager>();
        }

        /// <summary>
        /// Besides being public, this answer decides whether CanUpdateClientOperationList consults
        /// the manager at all.
        /// </summary>
        public bool HasExtensions()
        {
            return bureauIntegrationManager.HasExtensions();
        }

        /// <summary>
        /// The admin signature is passed straight to the manager; any non-Ok entry is tagged with
        /// the extension-initialization error text.
        /// </summary>
        public IntegrationActionResultEntities InitializeExtensions(string adminSignature)
        {
            var results = bureauIntegrationManager.InitializeExtensions(adminSignature);
            return SetResult(results, ResourcesIntegration.Error_When_Initializing_Extensions);
        }

        /// <summary>
        /// The whole guid list goes to the manager in one call; the returned entries, one or more
        /// per extension, all share the office-save error text.
        /// </summary>
        public IntegrationActionResultEntities UpdateOfficeList(List<string> officeExternalGuids, string loggedInAdminGuid)
        {
            var results = bureauIntegrationManager.UpdateOfficeList(officeExternalGuids, loggedInAdminGuid);
            return SetResult(results, ResourcesIntegration.Error_Office_Save);
        }

        public IntegrationActionResultEntities CreateOrUpdateOffice(string officeExternalGuid, string loggedInAdminGuid)
        {
            var results = bureauIntegrationManager.CreateOrUpdateOffice(officeExternalGuid, loggedInAdminGuid);
            return SetResult(results, ResourcesIntegration.Error_Office_Save);
        }

        /// <summary>
        /// Unlike the person checks below, checkingResult is not initialized here; its value is
        /// whatever the manager assigns.
        /// </summary>
        public bool CanDeleteOffice(string officeExternalGuid, out List<IntegrationCheckingEntity> checkingResult)
        {
            return bureauIntegrationManager.CanDeleteOffice(officeExternalGuid, out checkingResult);
        }

        public IntegrationActionResultEntities DeleteOffice(string officeExternalGuid)
        {
            var results = bureauIntegrationManager.DeleteOffice(officeExternalGuid);
            return SetResult(results, ResourcesIntegration.Error_Office_Delete);
        }

        /// <summary>
        /// The guid comes back through the out parameter as the manager sets it; the returned
        /// collection only reports per-extension success.
        /// </summary>
        public IntegrationActionResultEntities GetTimeViewInternalCustomerGuid(out string internalCustomerGuid)
        {
            var results = bureauIntegrationManager.GetTimeViewInternalCustomerGuid(out internalCustomerGuid);
            return SetResult(results, ResourcesIntegration.Error_Office_Delete);
        }

        #region Administrator

        /// <summary>
        /// Short-circuit pattern shared by the person and operation-type checks: null admin gives
        /// false, an admin with Id 0 gives true with an empty list and no manager call, and only a
        /// positive Id reaches the manager.
        /// </summary>
        public bool CanActivateOrInactivateAdministrator(Person admin, out List<IntegrationCheckingEntity> checkingResult)
        {
            // Assigned first so the out parameter holds an empty list on both early returns; the
            // manager call replaces it otherwise.
            checkingResult = new List<IntegrationCheckingEntity>();
            if (admin == null)
            {
                return false;
            }

            // Any non-positive Id counts as allowed here, so a negative Id is treated the same as
            // 0.
            if (admin.Id <= 0)
            {
                return true;
            }

            return bureauIntegrationManager.CanActivateOrInactivateAdministrator(admin, out checkingResult);
        }

        /// <summary>
        /// No null or Id check here, so a null admin or one with a non-positive Id is passed on to
        /// the manager as is.
        /// </summary>
        public bool CanCreateOrUpdateAdministrator(Person admin, out List<IntegrationCheckingEntity> checkingResult)
        {
            checkingResult = new List<IntegrationCheckingEntity>();
            return bureauIntegrationManager.CanCreateOrUpdateAdministrator(admin, out checkingResult);
        }

        /// <summary>
        /// isUserEditingHimself defaults to false and is forwarded unchanged; the admin is
        /// identified only by its external guid.
        /// </summary>
        public IntegrationActionResultEntities CreateOrUpdateAdministrator(string adminExternalGuid, bool isUserEditingHimself = false)
        {
            var results = bureauIntegrationManager.CreateOrUpdateAdministrator(adminExternalGuid, isUserEditingHimself);
            return SetResult(results, ResourcesIntegration.Error_Admin_Save);
        }

        /// <summary>
        /// Same null/Id short-circuit as CanActivateOrInactivateAdministrator before asking the
        /// manager.
        /// </summary>
        public bool CanDeleteAdministrator(Person admin, out List<IntegrationCheckingEntity> checkingResult)
        {
            checkingResult = new List<IntegrationCheckingEntity>();
            if (admin == null)
            {
                return false;
            }

            if (admin.Id <= 0)
            {
                return true;
            }

            return bureauIntegrationManager.CanDeleteAdministrator(admin, out checkingResult);
        }

        /// <summary>
        /// Both the Person and its guid are forwarded; the facade does not check that they refer to
        /// the same administrator.
        /// </summary>
        public IntegrationActionResultEntities DeleteAdministrator(Person admin, string adminGuid)
        {
            var results = bureauIntegrationManager.DeleteAdministrator(admin, adminGuid);
            return SetResult(results, ResourcesIntegration.Error_Admin_Delete);
        }

        /// <summary>
        /// Failures here reuse the admin-save error text rather than a separate access-group
        /// message.
        /// </summary>
        public IntegrationActionResultEntities SetAdminAccessGroups(Person admin, string adminExternalGuid)
        {
            var results = bureauIntegrationManager.SetAdminAccessGroups(admin, adminExternalGuid);
            return SetResult(results, ResourcesIntegration.Error_Admin_Save);
        }

        #endregion

        #region Client

        /// <summary>
        /// Null client gives false, Id of zero or less gives true with an empty list, otherwise the
        /// manager decides.
        /// </summary>
        public bool CanActivateOrInactivateClient(Person client, out List<IntegrationCheckingEntity> checkingResult)
        {
            checkingResult = new List<IntegrationCheckingEntity>();
            if (client == null)
            {
                return false;
            }

            if (client.Id <= 0)
            {
                return true;
            }

            return bureauIntegrationManager.CanActivateOrInactivateClient(client, out checkingResult);
        }

        /// <summary>
        /// Same guard pattern, applied to changing the client's time-tracked setting.
        /// </summary>
        public bool CanChangeTimeTrackedForClient(Person client, out List<IntegrationCheckingEntity> checkingResult)
        {
            checkingResult = new List<IntegrationCheckingEntity>();
            if (client == null)
            {
                return false;
            }

            if (client.Id <= 0)
            {
                return true;
            }

            return bureauIntegrationManager.CanChangeTimeTrackedForClient(client, out checkingResult);
        }

        /// <summary>
        /// Same guard pattern; with Id 0 the manager is never asked, so create checks for unsaved
        /// clients always pass here.
        /// </summary>
        public bool CanCreateOrUpdateClient(Person client, out List<IntegrationCheckingEntity> checkingResult)
        {
            checkingResult = new List<IntegrationCheckingEntity>();
            if (client == null)
            {
                return false;
            }

            if (client.Id <= 0)
            {
                return true;
            }

            return bureauIntegrationManager.CanCreateOrUpdateClient(client, out checkingResult);
        }

        /// <summary>
        /// Both the pre-save and post-save snapshots go to the manager so it can compare them;
        /// refreshInTimeView is forwarded unchanged.
        /// </summary>
        public IntegrationActionResultEntities CreateOrUpdateClient(Person initialClient, Person savedClient, bool refreshInTimeView)
        {
            var results = bureauIntegrationManager.CreateOrUpdateClient(initialClient, savedClient, refreshInTimeView);
            return SetResult(results, ResourcesIntegration.Error_Client_Save);
        }

        /// <summary>
        /// Same guard pattern before the manager's delete check.
        /// </summary>
        public bool CanDeleteClient(Person client, out List<IntegrationCheckingEntity> checkingResult)
        {
            checkingResult = new List<IntegrationCheckingEntity>();
            if (client == null)
            {
                return false;
            }

            if (client.Id <= 0)
            {
                return true;
            }

            return bureauIntegrationManager.CanDeleteClient(client, out checkingResult);
        }

        public IntegrationActionResultEntities DeleteClient(string clientExternalGuid)
        {
            var results = bureauIntegrationManager.DeleteClient(clientExternalGuid);
            return SetResult(results, ResourcesIntegration.Error_Client_Delete);
        }

        /// <summary>
        /// Anonymization is keyed by external guid and reported with its own error text.
        /// </summary>
        public IntegrationActionResultEntities AnonymizeClient(string clientExternalGuid)
        {
            var results = bureauIntegrationManager.AnonymizeClient(clientExternalGuid);
            return SetResult(results, ResourcesIntegration.Error_Client_Anonymize);
        }

        /// <summary>
        /// updateOperations defaults to false; the ids are forwarded as given, including an empty
        /// sequence.
        /// </summary>
        public IntegrationActionResultEntities UpdateClients(IEnumerable<int> clientIds, bool updateOperations = false)
        {
            var results = bureauIntegrationManager.UpdateClients(clientIds, updateOperations);
            return SetResult(results, ResourcesIntegration.Error_Client_Save);
        }

        /// <summary>
        /// Returns the manager's boolean directly and does not go through SetResult.
        /// </summary>
        public bool IsClientExists(int clientId, out List<IntegrationCheckingEntity> checkingResult)
        {
            return bureauIntegrationManager.IsClientExists(clientId, out checkingResult);
        }

        /// <summary>
        /// Passing string.Empty means failed entries carry an empty message too, so callers must
        /// inspect each entry's result rather than its message to detect failure.
        /// </summary>
        public IntegrationActionResultEntities CreateOrUpdateClientOfficial(string clientOfficialGuid)
        {
            var results = bureauIntegrationManager.CreateOrUpdateClientOfficial(clientOfficialGuid);
            return SetResult(results, string.Empty); // client officials do not give visible result for user
        }

        /// <summary>
        /// Same empty-message convention as CreateOrUpdateClientOfficial.
        /// </summary>
        public IntegrationActionResultEntities DeleteClientOfficial(string clientOfficialGuid)
        {
            var results = bureauIntegrationManager.DeleteClientOfficial(clientOfficialGuid);
            return SetResult(results, string.Empty); // client officials do not give visible result for user
        }

        #endregion

        #region Client Operation

        /// <summary>
        /// The status is an int, forwarded as is; deleteOperationWithoutTimes defaults to true.
        /// </summary>
        public IntegrationActionResultEntities SetClientOperationStatus(string operationGuid, int tvTaskStatus, bool deleteOperationWithoutTimes = true)
        {
            var results = bureauIntegrationManager.SetClientOperationStatus(operationGuid, tvTaskStatus, deleteOperationWithoutTimes);
            return SetResult(results, ResourcesIntegration.Error_Operation_Save);
        }

        /// <summary>
        /// Activates the operation
        /// </summary>
        /// <param name="operationGuid">Operation guid</param>
        /// <returns>Result of the activation</returns>
        public IntegrationActionResultEntities ActivateClientOperation(string operationGuid)
        {
            var results = bureauIntegrationManager.ActivateClientOperation(operationGuid);
            return SetResult(results, ResourcesIntegration.Error_Operation_Save);
        }

        /// <summary>
        /// Checks whether status closed can be set for operation
        /// </summary>
        /// <param name="clientOperation">Current operation</param>
        /// <param name="checkingResult"> Checking result </param>
        /// <returns>Can set status closed for operation</returns>
        public bool CanCloseOperation(Operation clientOperation, out List<IntegrationCheckingEntity> checkingResult)
        {
            // Result and checking list come straight from the manager with no guard, so a null
            // operation is passed on unchanged.
            var canCloseOperation = bureauIntegrationManager.CanCloseOperation(clientOperation, out checkingResult);
            return canCloseOperation;
        }

        /// <summary>
        /// Decision order: a closed in-memory operation gives false; otherwise the stored row is
        /// loaded, and a missing or closed row gives false; then the operation must exist in
        /// TimeView; finally the limit rule decides. For example, an open operation whose stored
        /// row is closed returns false without any TimeView call.
        /// </summary>
        public bool CanRegisterTimeOnOperation(Operation clientOperation, out List<IntegrationCheckingEntity> checkingResult)
        {
            checkingResult = new List<IntegrationCheckingEntity>();

            // clientOperation is dereferenced without a null check, so callers must pass an
            // instance.
            if (clientOperation.IsClosed)
            {
                return false;
            }

            // This context comes from UnityForData.Mgr rather than the injected container and is
            // disposed when the using block ends.
            using (var dbContext = UnityForData.Mgr.Resolve<IBureauDbContext>())
            {
                // SingleOrDefault returns null when no row has this Id and throws if more than one
                // does.
                var operation = dbContext.OperationBases.SingleOrDefault(x => x.Id == clientOperation.Id);

                // The stored row's IsClosed is checked too, so an operation closed in the database
                // is rejected even when the passed instance is still open.
                if (operation != null && (!operation.IsClosed && !clientOperation.IsClosed))
                {
                    // Existence is looked up by the in-memory operation's GuidIdentifier, not by
                    // the database Id.
                    var operationExistsInTimeView = this.bureauIntegrationManager.OperationExistsInTimeView(clientOperation.GuidIdentifier);

                    if (!operationExistsInTimeView)
                    {
                        return false;
                    }

                    // Final rule delegated to OperationHelper, which receives the settings facade
                    // resolved from the container along with the operation.
                    return OperationHelper.IsOperationValidToSyncWRTLimit(this.container.Resolve<ISettingDbFacade>(), clientOperation);
                }
            }

            // Reached when no stored row matches the Id or the stored row is closed.
            return false;
        }

        public IntegrationActionResultEntities CreateOrUpdateClientOperation(
            Operation initialOperation,
            Operation savedOperation,
            bool refreshInTimeView,
            bool saveChanges = true,
            bool? isInitialOperationTypeTimeTracked = null,
            string initialOperationTypeName = null)
        {
            // Every optional argument is forwarded unchanged, so the defaults (saveChanges true,
            // the two type hints null) are the manager's input when omitted.
            var results = bureauIntegrationManager.CreateOrUpdateClientOperation(initialOperation, savedOperation, refreshInTimeView, saveChanges, isInitialOperationTypeTimeTracked, initialOperationTypeName);
            return SetResult(results, ResourcesIntegration.Error_Operation_Save);
        }

        /// <summary>
        /// This method checks if we can update the operation list of a client
        /// </summary>
        /// <param name="updatedClientOperationGuidsFunc">Function which gets client's operation guids which are deleted</param>
        /// <param name="clientId">Client id</param>
        /// <param name="checkingResult">Check results</param>
        /// <returns>True if check succeded</returns>
        public bool CanUpdateClientOperationList(Func<List<string>> updatedClientOperationGuidsFunc, int clientId, out List<IntegrationCheckingEntity> checkingResult)
        {
            // Defaults to allowed: without extensions, or when no person has this clientId, the
            // result is true with an empty checking list.
            checkingResult = new List<IntegrationCheckingEntity>();
            if (HasExtensions())
            {
                // Resolved from the facade's container instead of being created in a using block.
                var dbContext = container.Resolve<IBureauDbContext>();
                {
                    var originalClient = dbContext.People.FirstOrDefault(x => x.Id == clientId);
                    if (originalClient != null)
                    {
                        // Deferred: the original guids are read from
                        // originalClient.TopOperationsBoundToFY only if and when the manager
                        // invokes this function.
                        Func<List<string>> originalClientOperationGuidsFunc = () =>
                            originalClient.TopOperationsBoundToFY.Select(x => x.GuidIdentifier).ToList();

                        return bureauIntegrationManager.CanUpdateClientOperationList(
                            updatedClientOperationGuidsFunc,
                            originalClientOperationGuidsFunc,
                            out checkingResult);
                    }
                }
            }
            // Reached when there are no extensions or the client Id is not found.
            return true;
        }

        /// <summary>
        /// This method updates operations for client.
        /// </summary>
        /// <param name="initialClient">Client before saving</param>
        /// <param name="savedClient">Saved client</param>
        /// <param name="refreshInTimeView">Refresh data in TimeView</param>
        /// <param name="initialOperations">Client operation before saving</param>
        /// <param name="savedOperations">saved client operation</param>
        /// <param name="saveChanges">saved changes</param>
        public IntegrationActionResultEntities UpdateClientOperationList(
            Person initialClient,
            Person savedClient,
            bool refreshInTimeView,
            List<Operation> initialOperations,
            List<Operation> savedOperations,
            bool saveChanges = true)
        {
            // Initial and saved client and operation snapshots are all forwarded together so the
            // manager can work out the changes.
            var results = bureauIntegrationManager.UpdateClientOperationList(initialClient, savedClient, refreshInTimeView, initialOperations, savedOperations, saveChanges);
            return SetResult(results, ResourcesIntegration.Error_Operation_Save);
        }

        /// <summary>
        /// This method checks whether the operation can be deleted
        /// </summary>
        /// <param name="clientOperationGuid">Current operation guid</param>
        /// <param name="checkingResult">Checking result</param>
        /// <returns>True if operation can be deleted</returns>
        public bool CanDeleteClientOperation(string clientOperationGuid, out List<IntegrationCheckingEntity> checkingResult)
        {
            // Forwarded without guards; checkingResult is set by the manager.
            var canDelete = bureauIntegrationManager.CanDeleteClientOperation(clientOperationGuid, out checkingResult);
            return canDelete;
        }

        /// <summary>
        /// Delete operation for current client
        /// </summary>
        /// <param name="clientOperationGuid">Client operation guid</param>
        /// <param name="refreshInTimeView">Refresh data in TimeView</param>
        public IntegrationActionResultEntities DeleteClientOperation(string clientOperationGuid, bool refreshInTimeView)
        {
            // Any failure is tagged with the operation-delete error text.
            var result = bureauIntegrationManager.DeleteClientOperation(clientOperationGuid, refreshInTimeView);
            return SetResult(result, ResourcesIntegration.Error_Operation_Delete);
        }

        /// <summary>
        /// startDate and endDate are nullable here and forwarded as given, unlike
        /// GetAllClientOperationsWithTimes below.
        /// </summary>
        public IntegrationActionResultEntities GetClientOperationTimes(string clientGuid, DateTime? startDate, DateTime? endDate, out List<OperationTimesInfo> operationTimes)
        {
            var results = bureauIntegrationManager.GetClientOperationTimes(clientGuid, startDate, endDate, out operationTimes);
            return SetResult(results, ResourcesIntegration.Error_Operation_Times);
        }

        /// <summary>
        /// Requires concrete start and end dates; the operation times are returned through the out
        /// list.
        /// </summary>
        public IntegrationActionResultEntities GetAllClientOperationsWithTimes(string clientGuid, DateTime startDate, DateTime endDate, out List<OperationTimesInfo> operationTimes)
        {
            var results = bureauIntegrationManager.GetAllClientOperationsWithTimes(clientGuid, startDate, endDate, out operationTimes);
            return SetResult(results, ResourcesIntegration.Error_Operation_Times);
        }

        /// <summary>
        /// includeDeleted is forwarded so the manager decides whether deleted internal operations
        /// appear in the out list.
        /// </summary>
        public IntegrationActionResultEntities GetAllInternalOperations(string clientGuid, bool includeDeleted, out List<SlimInternalTimeViewOperation> slimInternalTimeViewOperation)
        {
            var result = bureauIntegrationManager.GetAllInternalOperations(clientGuid, includeDeleted, out slimInternalTimeViewOperation);
            return SetResult(result, ResourcesIntegration.Error_Operation_Times);
        }

        /// <summary>
        /// The operation-times error text is reused for failures of this add.
        /// </summary>
        public IntegrationActionResultEntities AddClientOperation(Operation operation)
        {
            var results = bureauIntegrationManager.AddClientOperation(operation);
            return SetResult(results, ResourcesIntegration.Error_Operation_Times);
        }

        /// <summary>
        /// Defaults are the TimeView proxy values TaskStatus.Active and SpecialTypeDesignator.None,
        /// cast to int before forwarding.
        /// </summary>
        public IntegrationActionResultEntities AddClientOperationWithCheck(
            Guid clientGuid,
            Guid operationTypeGuid,
            string description,
            DateTime? fiscalYearStartDate,
            DateTime? fiscalYearEndDate,
            DateTime? earningYearStartDate,
            DateTime? earningYearEndDate,
            int calendarYear,
            out Guid operationGuid,
            int taskStatusEnum = (int)TaskStatusEnum.Active,
            int specialTypeDesignatorEnum = (int)TimeViewSpecialTypeDesignator.None)
        {
            // The new operation's guid comes back through the out parameter exactly as the manager
            // sets it.
            var results = bureauIntegrationManager.AddClientOperationWithCheck(
                clientGuid,
                operationTypeGuid,
                description,
                fiscalYearStartDate,
                fiscalYearEndDate,
                earningYearStartDate,
                earningYearEndDate,
                calendarYear,
                out operationGuid,
                taskStatusEnum,
                specialTypeDesignatorEnum);
            return SetResult(results, ResourcesIntegration.Error_Operation_Times);
        }

        /// <summary>
        /// Copies times of one operation to another operation for planning
        /// </summary>
        /// <param name="fromOperationGuid">From Operation guid</param>
        /// <param name="toOperationGuid">To Operation guid</param>
        /// <param name="fromStartDate">From start date</param>
        /// <param name="fromEndDate">From end date</param>
        /// <param name="overwriteExisting">Overwrite existing</param>
        public IntegrationActionResultEntities CopyTimesForPlanning(
            Guid fromOperationGuid,
            Guid toOperationGuid,
            DateTime fromStartDate,
            DateTime fromEndDate,
            bool overwriteExisting)
        {
            // overwriteExisting is forwarded unchanged; the date range applies to the source
            // operation.
            var results = bureauIntegrationManager.CopyTimesForPlanning(fromOperationGuid, toOperationGuid, fromStartDate, fromEndDate, overwriteExisting);
            return SetResult(results, ResourcesIntegration.Error_Operation_Times);
        }

        #endregion

        #region Operation Type

        /// <summary>
        /// Same guard pattern for operation types: null gives false, Id of zero or less gives true,
        /// otherwise the manager decides.
        /// </summary>
        public bool CanChangeTimeTrackedForOperationType(OperationType operationType, out List<IntegrationCheckingEntity> checkingResult)
        {
            checkingResult = new List<IntegrationCheckingEntity>();
            if (operationType == null)
            {
                return false;
            }

            if (operationType.Id <= 0)
            {
                return true;
            }

            return bureauIntegrationManager.CanChangeTimeTrackedForOperationType(operationType, out checkingResult);
        }

        /// <summary>
        /// Only savedOperationType is guarded; initialOperationType may be null and is forwarded as
        /// given.
        /// </summary>
        public bool CanCreateOrUpdateOperationType(OperationType initialOperationType, OperationType savedOperationType, out List<IntegrationCheckingEntity> checkingResult)
        {
            checkingResult = new List<IntegrationCheckingEntity>();
            if (savedOperationType == null)
            {
                return false;
            }

            if (savedOperationType.Id <= 0)
            {
                return true;
            }

            return bureauIntegrationManager.CanCreateOrUpdateOperationType(initialOperationType, savedOperationType, out checkingResult);
        }

        public IntegrationActionResultEntities CreateOrUpdateOperationType(OperationType initialOperationType, OperationType savedOperationType)
        {
            var results = bureauIntegrationManager.CreateOrUpdateOperationType(initialOperationType, savedOperationType);
            return SetResult(results, ResourcesIntegration.Error_Operation_Type_Save);
        }

        /// <summary>
        /// Same null/Id guard before the manager's delete check.
        /// </summary>
        public bool CanDeleteOperationType(OperationType operationType, out List<IntegrationCheckingEntity> checkingResult)
        {
            checkingResult = new List<IntegrationCheckingEntity>();
            if (operationType == null)
            {
                return false;
            }

            if (operationType.Id <= 0)
            {
                return true;
            }

            return bureauIntegrationManager.CanDeleteOperationType(operationType, out checkingResult);
        }

        public IntegrationActionResultEntities DeleteOperationType(string operationTypeExternalGuid)
        {
            var results = bureauIntegrationManager.DeleteOperationType(operationTypeExternalGuid);
            return SetResult(results, ResourcesIntegration.Error_Operation_Type_Delete);
        }

        /// <summary>
        /// The failure text is a literal English string instead of a ResourcesIntegration entry.
        /// </summary>
        public IntegrationActionResultEntities VacationGuid(out string vacationGuid)
        {
            var results = bureauIntegrationManager.VacationGuid(out vacationGuid);
            return SetResult(results, "Could not find vacation guid type");
        }

        /// <summary>
        /// Same pattern as VacationGuid, with the extra-leave guid returned through the out
        /// parameter.
        /// </summary>
        public IntegrationActionResultEntities ExtraLeaveGuid(out string extraLeaveGuid)
        {
            var results = bureauIntegrationManager.ExtraLeaveGuid(out extraLeaveGuid);
            return SetResult(results, "Could not find extra leave guid type");
        }

        #endregion

        /// <summary>
        /// New start and end dates are forwarded unchanged, with a literal failure text.
        /// </summary>
        public IntegrationActionResultEntities UpdateTvTaskDates(string operationGuid, DateTime newStartDate, DateTime newEndDate)
        {
            var results = bureauIntegrationManager.UpdateTvTaskDates(operationGuid, newStartDate, newEndDate);
            return SetResult(results, "Error when UpdateTvTaskDates");
        }

        /// <summary>
        /// The logs dictionary is filled by the manager through the out parameter.
        /// </summary>
        public IntegrationActionResultEntities GetServerLogs(out Dictionary<string, List<string>> logs)
        {
            var results = bureauIntegrationManager.GetServerLogs(out logs);
            return SetResult(results, ResourcesIntegration.Error_Getting_Server_Logs);
        }

        /// <summary>
        /// Returns the services information through the out parameter, tagging failures with the
        /// server-logs error text.
        /// </summary>
        public IntegrationActionResultEntities GetTimeViewServicesInfo(out TimeViewServicesInformation timeViewServicesInfo)
        {
            var results = bureauIntegrationManager.GetTimeViewServicesInfo(out timeViewServicesInfo);
            return SetResult(results, ResourcesIntegration.Error_Getting_Server_Logs);
        }

        /// <summary>
        /// Failures are tagged with the edit-initialization error text.
        /// </summary>
        public IntegrationActionResultEntities InitializeEdit()
        {
            var results = bureauIntegrationManager.InitializeEdit();
            return SetResult(results, ResourcesIntegration.Error_Initializing_Edit);
        }

        /// <summary>
        /// Shares the edit-initialization error text with InitializeEdit.
        /// </summary>
        public IntegrationActionResultEntities FinalizeEdit()
        {
            var results = bureauIntegrationManager.FinalizeEdit();
            return SetResult(results, ResourcesIntegration.Error_Initializing_Edit);
        }

        /// <summary>
        /// The new name is forwarded as given; failures get the rename error text.
        /// </summary>
        public IntegrationActionResultEntities RenameOperation(string operationGuidIdentifier, string newName)
        {
            var results = bureauIntegrationManager.RenameOperation(operationGuidIdentifier, newName);
            return SetResult(results, ResourcesIntegration.Error_Operation_Rename);
        }

        /// <summary>
        /// Builds one output entry per input entry, in the same order. For example, two entries,
        /// extension A Ok and extension B failed, with errorMessage "X", become A with an empty
        /// message and B with "X". An empty sequence gives an empty collection, and a null sequence
        /// throws when enumerated.
        /// </summary>
        private IntegrationActionResultEntities SetResult(IEnumerable<IntegrationResultEntity> entities, string errorMessage)
        {
            var result = new IntegrationActionResultEntities();
            foreach (IntegrationResultEntity integrationResultEntity in entities)
            {
                // The message is attached only when the result is not
                // BureauIntegrationResultEnum.Ok, so successful entries always carry string.Empty.
                result.Add(new IntegrationActionResultEntity(integrationResultEntity.Extension, integrationResultEntity.Result, integrationResultEntity.Result != BureauIntegrationResultEnum.Ok ? errorMessage : string.Empty));
            }

            return result;
        }
    }
}
