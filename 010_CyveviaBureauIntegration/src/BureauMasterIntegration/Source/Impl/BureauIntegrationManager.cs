namespace Cyvevia.Bureau.Integration.BureauMasterIntegration.Source.Impl
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Cyvevia.Bureau.Data.Entities.Impl;
    using Cyvevia.Bureau.Integration.Common.Entities;
    using Cyvevia.Bureau.Integration.Common.Enums;
    using Cyvevia.Bureau.Integration.Common.Interfaces;
    using Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationServices;
    using Cyvevia.Bureau.Integration.Common.Model.Impl;
    using Microsoft.Practices.Unity;

    /// <summary>
    /// Integration class, Bureau uses this to call the underlying integration services
    /// </summary>
    public class BureauIntegrationManager : IBureauIntegrationManager
    {
        /// <summary>
        /// All other services
        /// </summary>
        private readonly List<IIntegrationExtension> integrationExtensions;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="container"></param>
        public BureauIntegrationManager(IUnityContainer container)
        {
            // Starts empty; only AddIntegrationExtension fills it, so every call below is a no-op
            // until extensions are added.
            this.integrationExtensions = new List<IIntegrationExtension>();
        }

        /// <summary>
        /// Add an integration extension to this manager
        /// </summary>
        /// <param name="extension"></param>
        public void AddIntegrationExtension(IIntegrationExtension extension)
        {
            // Only licensed and used extensions are kept. Any other extension is dropped silently,
            // so it never takes part in any call of this manager.
            if (extension.HasLicense && extension.IsUsed)
            {
                // The list keeps insertion order, which is the order every broadcast, and every
                // "first extension" lookup, follows. The same extension added twice is called
                // twice.
                this.integrationExtensions.Add(extension);
            }
        }

        /// <summary>
        /// Does this integration class have any services attached?
        /// </summary>
        /// <returns>true if there is at least 1 attached service</returns>
        public bool HasExtensions()
        {
            // False means every broadcast below returns an empty result and every check returns
            // true.
            return this.integrationExtensions.Any();
        }

        /// <summary>
        /// Initializes the extensions. Should be called when logging in.
        /// Errors should not cause a roll back
        /// </summary>
        /// <returns>The initialization result of each extension</returns>
        public List<IntegrationResultEntity> InitializeExtensions(string adminSignature)
        {
            // One entry per registered extension, whatever its service type, since the list is not
            // filtered here.
            var results = new List<IntegrationResultEntity>();
            // Errors are only reported in the results; the loop keeps going, so one failing
            // extension does not stop the others from initializing.
            foreach (var integrationExtension in this.integrationExtensions)
            {
                // call the extension
                var result = integrationExtension.Initialize(adminSignature);

                // store the result
                results.Add(new IntegrationResultEntity { Extension = integrationExtension.ExtensionName, Result = result });
            }

            return results;
        }

        /// <summary>
        /// When changing the number of offices in the organisation.
        /// If any extension returns fail, rollback should happen
        /// </summary>
        /// <param name="officeExternalGuids">Guids representing the new office list</param>
        /// <param name="loggedInAdminGuid">The guid of the currently logged in admin</param>
        /// <returns>True on success</returns>
        public List<IntegrationResultEntity> UpdateOfficeList(List<string> officeExternalGuids, string loggedInAdminGuid)
        {
            var results = new List<IntegrationResultEntity>();
            // Extensions are picked by the office service type and called through the
            // office service type.
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IOfficeIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IOfficeIntegrationService;
                if (intService != null)
                {
                    var tempResults = intService.UpdateOfficeList(officeExternalGuids, loggedInAdminGuid);
                    // One service call can give several results; each becomes its own entry
                    // carrying the same extension name.
                    tempResults.ForEach(x => results.Add(new IntegrationResultEntity { Extension = extension.ExtensionName, Result = x }));
                }
            }

            return results;
        }

        /// <summary>
        /// Create/Update the office
        /// </summary>
        /// <param name="officeExternalGuid">The external guid of the office for sync</param>
        /// <param name="loggedInAdminGuid">The guid of the currently logged in admin</param>
        /// <returns>An operation result</returns>
        public List<IntegrationResultEntity> CreateOrUpdateOffice(string officeExternalGuid, string loggedInAdminGuid)
        {
            var results = new List<IntegrationResultEntity>();
            // As in UpdateOfficeList, only extensions whose service implements the office
            // interface are called.
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IOfficeIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IOfficeIntegrationService;
                if (intService != null)
                {
                    var result = intService.CreateOrUpdateOffice(officeExternalGuid, loggedInAdminGuid);
                    results.Add(new IntegrationResultEntity { Extension = extension.ExtensionName, Result = result });
                }
            }

            return results;
        }

        /// <summary>
        /// Returns if an office can be deleted
        /// </summary>
        /// <param name="officeExternalGuid">The external guid of the office for sync</param>
        /// <param name="checkingResult">Error message on failure</param>
        /// <returns>True if the operation can be done without problem</returns>
        public bool CanDeleteOffice(string officeExternalGuid, out List<IntegrationCheckingEntity> checkingResult)
        {
            var canDelete = true;
            checkingResult = new List<IntegrationCheckingEntity>();
            // Same office-interface rule as the other office methods: every office service is
            // asked.
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IOfficeIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IOfficeIntegrationService;
                if (intService != null)
                {
                    string errorMessage = string.Empty;
                    // The call comes before the &&, so every office extension is asked even after
                    // a refusal, and all their messages are collected.
                    canDelete = intService.CanDeleteOffice(officeExternalGuid, out errorMessage) && canDelete;
                    if (errorMessage.Any())
                    {
                        checkingResult.Add(new IntegrationCheckingEntity(extension.ExtensionName, Enumerable.Repeat(errorMessage, 1).ToList()));
                    }
                }
            }

            return canDelete;
        }

        /// <summary>
        /// Deletes an office. 
        /// </summary>
        /// <param name="officeExternalGuid">The external guid of the office for sync</param>
        /// <returns>An operation result</returns>
        public List<IntegrationResultEntity> DeleteOffice(string officeExternalGuid)
        {
            var results = new List<IntegrationResultEntity>();
            // Same office-interface rule: every office service is called.
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IOfficeIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IOfficeIntegrationService;
                if (intService != null)
                {
                    var result = intService.DeleteOffice(officeExternalGuid);
                    results.Add(new IntegrationResultEntity { Extension = extension.ExtensionName, Result = result });
                }
            }

            return results;
        }

        /// <summary>
        /// Gets the internal guid for the time view internal customer. This should never change and must not be unique
        /// </summary>
        /// <param name="internalCustomerGuid">Out param for customer guid</param>
        /// <returns>An operation result</returns>
        public List<IntegrationResultEntity> GetTimeViewInternalCustomerGuid(out string internalCustomerGuid)
        {
            // Out parameters must be assigned on every path; null is what callers see when no
            // extension answers.
            internalCustomerGuid = null;
            var results = new List<IntegrationResultEntity>();
            // Same office-interface rule as the other office methods.
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IOfficeIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IOfficeIntegrationService;
                if (intService != null)
                {
                    // Each matching extension overwrites the out value, so the guid from the last
                    // one called wins. With none, it stays null.
                    var result = intService.GetTimeViewInternalCustomerGuid(out internalCustomerGuid);
                    results.Add(new IntegrationResultEntity { Extension = extension.ExtensionName, Result = result });
                }
            }

            return results;
        }

        /// <summary>
        /// Checks if an admin can be inactivated or activated
        /// </summary>
        /// <param name="admin">The adminstrator to activate/inactivate</param>
        /// <param name="checkingResult">The result of the checking process</param>
        /// <returns>True if it can be done without problem</returns>
        public bool CanActivateOrInactivateAdministrator(Person admin, out List<IntegrationCheckingEntity> checkingResult)
        {
            var canInactivate = true;
            checkingResult = new List<IntegrationCheckingEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IAdminIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IAdminIntegrationService;
                if (intService != null)
                {
                    var errorMessage = string.Empty;
                    // The call comes before the &&, so every admin extension is asked and reports
                    // its message even after a refusal.
                    canInactivate = intService.CanActivateOrInactivateAdmin(admin, out errorMessage) && canInactivate;
                    // Null and empty messages are both skipped here, so a silent extension adds no
                    // entry.
                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        checkingResult.Add(new IntegrationCheckingEntity(extension.ExtensionName, Enumerable.Repeat(errorMessage, 1).ToList()));
                    }
                }
            }

            return canInactivate;
        }

        /// <summary>
        /// Checks if an admin can be created/updated with external guid
        /// </summary>
        /// <param name="admin">The adminstrator to create/update</param>
        /// <param name="checkingResult">The result of the checking process</param>
        /// <returns>True if it can be done without problem</returns>
        public bool CanCreateOrUpdateAdministrator(Person admin, out List<IntegrationCheckingEntity> checkingResult)
        {
            var canCreateOrUpdate = true;
            checkingResult = new List<IntegrationCheckingEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IAdminIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IAdminIntegrationService;
                if (intService != null)
                {
                    var errorMessage = string.Empty;
                    // All admin extensions are checked; the overall answer is false if any one
                    // refuses.
                    canCreateOrUpdate = intService.CanCreateOrUpdateAdmin(admin, out errorMessage) && canCreateOrUpdate;
                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        checkingResult.Add(new IntegrationCheckingEntity(extension.ExtensionName, Enumerable.Repeat(errorMessage, 1).ToList()));
                    }
                }
            }

            return canCreateOrUpdate;
        }

        /// <summary>
        /// Creates or updates an administrator
        ///  In case of activation/deactivation, adminExternalGuid parameter is not specified!
        /// </summary>
        /// <param name="adminExternalGuid">The external guid of the admin for sync</param>
        /// <param name="isUserEditingHimself">Is user changing his own profile?</param>
        /// <returns>An operation result</returns>
        public List<IntegrationResultEntity> CreateOrUpdateAdministrator(string adminExternalGuid, bool isUserEditingHimself = false)
        {
            var results = new List<IntegrationResultEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IAdminIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IAdminIntegrationService;
                if (intService != null)
                {
                    // The guid may be unset for activation or deactivation (see summary); it is
                    // passed through unchanged to every admin extension.
                    var result = intService.CreateOrUpdateAdmin(adminExternalGuid, isUserEditingHimself);
                    results.Add(new IntegrationResultEntity { Extension = extension.ExtensionName, Result = result });
                }
            }

            return results;
        }

      

        /// <summary>
        /// Checks if an administrator can be deleted
        /// </summary>
        /// <param name="admin">The admin to check</param>
        /// <param name="checkingResult">The result of the checking process</param>
        /// <returns>True on success</returns>
        public bool CanDeleteAdministrator(Person admin, out List<IntegrationCheckingEntity> checkingResult)
        {
            var canDelete = true;
            checkingResult = new List<IntegrationCheckingEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IAdminIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IAdminIntegrationService;
                if (intService != null)
                {
                    var errorMessage = string.Empty;
                    // All admin extensions are checked, and their messages collected, before the
                    // combined answer is returned.
                    canDelete = intService.CanDeleteAdmin(admin, out errorMessage) && canDelete;
                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        checkingResult.Add(new IntegrationCheckingEntity(extension.ExtensionName, Enumerable.Repeat(errorMessage, 1).ToList()));
                    }
                }
            }

            return canDelete;
        }

        /// <summary>
        /// Deletes an administrator
        /// </summary>
        /// <param name="admin">The admin to delete</param>
        /// <param name="adminGuid">THe guid of the admin to delete</param>
        /// <returns>True on success</returns>
        public List<IntegrationResultEntity> DeleteAdministrator(Person admin, string adminGuid)
        {
            var results = new List<IntegrationResultEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IAdminIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IAdminIntegrationService;
                if (intService != null)
                {
                    // Both the person and the guid are handed to every admin extension, so either
                    // can be used to find the record.
                    var result = intService.DeleteAdmin(admin, adminGuid);
                    results.Add(new IntegrationResultEntity { Extension = extension.ExtensionName, Result = result });
                }
            }

            return results;
        }

        /// <summary>
        /// Updates admin access groups
        /// </summary>
        /// <param name="admin">The admin to update</param>
        /// <param name="adminExternalGuid">The external guid of the admin</param>
        /// <returns>True on success</returns>
        public List<IntegrationResultEntity> SetAdminAccessGroups(Person admin, string adminExternalGuid)
        {
            var results = new List<IntegrationResultEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IAdminIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IAdminIntegrationService;
                if (intService != null)
                {
                    // Each admin extension updates the access groups itself; one result per
                    // extension.
                    var result = intService.SetAdminAccessGroups(admin, adminExternalGuid);
                    results.Add(new IntegrationResultEntity { Extension = extension.ExtensionName, Result = result });
                }
            }

            return results;
        }

        /// <summary>
        /// Checks if a client can be inactivated or activated
        /// </summary>
        /// <param name="client">The client to activate/inactivate</param>
        /// <param name="checkingResult">The result of the checking process</param>
        /// <returns>True if it can be done without problem</returns>
        public bool CanActivateOrInactivateClient(Person client, out List<IntegrationCheckingEntity> checkingResult)
        {
            var canInactivate = true;
            checkingResult = new List<IntegrationCheckingEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IClientIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IClientIntegrationService;
                if (intService != null)
                {
                    string errorMessage = string.Empty;
                    // The call comes before the &&, so every client extension is asked and can add
                    // its message.
                    canInactivate = intService.CanActivateOrInactivateClient(client, out errorMessage) && canInactivate;
                    // Any() treats the message as a character sequence: only a non-empty message
                    // adds an entry.
                    if (errorMessage.Any())
                    {
                        checkingResult.Add(new IntegrationCheckingEntity(extension.ExtensionName, Enumerable.Repeat(errorMessage, 1).ToList()));
                    }
                }
            }

            return canInactivate;
        }

        /// <summary>
        /// Checks if a client's IsTimeTracked can be changed
        /// </summary>
        /// <param name="client">The client to activate/inactivate</param>
        /// <param name="checkingResult">The result of the checking process</param>
        /// <returns>True if it can be done without problem</returns>
        public bool CanChangeTimeTrackedForClient(Person client, out List<IntegrationCheckingEntity> checkingResult)
        {
            var canInactivate = true;
            checkingResult = new List<IntegrationCheckingEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IClientIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IClientIntegrationService;
                if (intService != null)
                {
                    string errorMessage = string.Empty;
                    // All client extensions are asked; a single refusal makes the combined result
                    // false.
                    canInactivate = intService.CanChangeTimeTrackedForClient(client, out errorMessage) && canInactivate;
                    if (errorMessage.Any())
                    {
                        checkingResult.Add(new IntegrationCheckingEntity(extension.ExtensionName, Enumerable.Repeat(errorMessage, 1).ToList()));
                    }
                }
            }

            return canInactivate;
        }

        /// <summary>
        /// Checks every client extension before a client is saved. The result is true only if none
        /// refuses; the messages of all of them are collected.
        /// </summary>
        public bool CanCreateOrUpdateClient(Person client, out List<IntegrationCheckingEntity> checkingResult)
        {
            var canCreateOrUpdate = true;
            checkingResult = new List<IntegrationCheckingEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IClientIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IClientIntegrationService;
                if (intService != null)
                {
                    string errorMessage = string.Empty;
                    canCreateOrUpdate = intService.CanCreateOrUpdateClient(client, out errorMessage) && canCreateOrUpdate;
                    if (errorMessage.Any())
                    {
                        checkingResult.Add(new IntegrationCheckingEntity(extension.ExtensionName, Enumerable.Repeat(errorMessage, 1).ToList()));
                    }
                }
            }

            return canCreateOrUpdate;
        }

        /// <summary>
        /// Creates the client. No checking is done for existance
        /// </summary>
        /// <param name="initialClient">The client before the operation</param>
        /// <param name="savedClient">The current client</param>
        /// <param name="refreshInTimeView">should the timeview side be refreshed</param>
        /// <returns>An operation result</returns>
        public List<IntegrationResultEntity> CreateOrUpdateClient(Person initialClient, Person savedClient, bool refreshInTimeView)
        {
            var results = new List<IntegrationResultEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IClientIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IClientIntegrationService;
                if (intService != null)
                {
                    // Both the initial and saved client go to each extension, so it can work out
                    // what changed.
                    var result = intService.CreateOrUpdateClient(initialClient, savedClient, refreshInTimeView);
                    results.Add(new IntegrationResultEntity { Extension = extension.ExtensionName, Result = result });
                }
            }

            return results;
        }

        /// <summary>
        /// Checks if the client will be deletable on sync side
        /// </summary>
        /// <param name="client">The client to check on sync side</param>
        /// <param name="checkingResult">The results of checking the sync side</param>
        /// <returns>True on success</returns>
        public bool CanDeleteClient(Person client, out List<IntegrationCheckingEntity> checkingResult)
        {
            var canDelete = true;
            checkingResult = new List<IntegrationCheckingEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IClientIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IClientIntegrationService;
                if (intService != null)
                {
                    string errorMessage = string.Empty;
                    // All client extensions are asked before the combined answer, so the caller
                    // sees every reason at once.
                    canDelete = intService.CanDeleteClient(client, out errorMessage) && canDelete;
                    if (errorMessage.Any())
                    {
                        checkingResult.Add(new IntegrationCheckingEntity(extension.ExtensionName, Enumerable.Repeat(errorMessage, 1).ToList()));
                    }
                }
            }

            return canDelete;
        }

        /// <summary>
        /// Deletes the client on the sync side
        /// </summary>
        /// <param name="clientExternalGuid">The external guid of the client for sync</param>
        /// <returns>The result of the deletion</returns>
        public List<IntegrationResultEntity> DeleteClient(string clientExternalGuid)
        {
            var results = new List<IntegrationResultEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IClientIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IClientIntegrationService;
                if (intService != null)
                {
                    // Each client extension gets its own delete call and result, even if another
                    // one failed.
                    var result = intService.DeleteClient(clientExternalGuid);
                    results.Add(new IntegrationResultEntity { Extension = extension.ExtensionName, Result = result });
                }
            }

            return results;
        }

        /// <summary>
        /// Anonymizes the client on the sync side
        /// </summary>
        /// <param name="clientExternalGuid">The external guid of the client for sync</param>
        /// <returns>The result of the anonymization</returns>
        public List<IntegrationResultEntity> AnonymizeClient(string clientExternalGuid)
        {
            // Broadcast to client extensions through the generic helper; one result per extension.
            return this.CallIntegrationService<IClientIntegrationService>(service => service.AnonymizeClient(clientExternalGuid));
        }

        /// <summary>
        /// Wrapper for the IClientIntegrationService.UpdateClients functin
        /// </summary>
        /// <param name="clientIds">The list of client Guids.</param>
        /// <param name="updateOperations">Update client's operations as well?</param>
        /// <returns>An operation result</returns>
        public List<IntegrationResultEntity> UpdateClients(IEnumerable<int> clientIds, bool updateOperations = false)
        {
            // Broadcast through the generic helper. updateOperations defaults to false, so
            // operations are only refreshed when asked.
            return this.CallIntegrationService<IClientIntegrationService>(service => service.UpdateClients(clientIds, updateOperations));
        }

        /// <summary>
        /// Wrapper for the IClientIntegrationService.IsClientExists function
        /// </summary>
        /// <param name="clientId">The client DB id.</param>
        /// <param name="checkingResult">Error message on failure</param>
        /// <returns>True if the client exists</returns>
        public bool IsClientExists(int clientId, out List<IntegrationCheckingEntity> checkingResult)
        {
            // The lambda returns the existence flag together with the message, so the shared
            // checking helper can AND the flags across extensions. With no client extension the
            // answer is true.
            return this.CallIntegrationService<IClientIntegrationService>(service =>
            {
                string errorMessage;
                return Tuple.Create(service.IsClientExists(clientId, out errorMessage), errorMessage);
            }, out checkingResult);
        }

        /// <summary>
        /// Creates or updates the client official
        /// </summary>
        /// <param name="clientOfficialExternalGuid">The external guid of the client official for sync</param>
        /// <returns>The result of the creation/update</returns>
        public List<IntegrationResultEntity> CreateOrUpdateClientOfficial(string clientOfficialExternalGuid)
        {
            // No extension is called; the caller always gets an empty result list.
            var results = new List<IntegrationResultEntity>();
            return results;
        }

        /// <summary>
        /// Deletes the client official on the sync side
        /// </summary>
        /// <param name="clientOfficialExternalGuid">The external guid of the client official for sync</param>
        /// <returns>The result of the deletion</returns>
        public List<IntegrationResultEntity> DeleteClientOfficial(string clientOfficialExternalGuid)
        {
            // No extension is called; the caller always gets an empty result list.
            var results = new List<IntegrationResultEntity>();
            return results;
        }

        /// <summary>
        /// Sends the status to every operation extension. deleteOperationWithoutTimes defaults to
        /// true and is passed through unchanged.
        /// </summary>
        public List<IntegrationResultEntity> SetClientOperationStatus(string operationGuid, int tvTaskStatus, bool deleteOperationWithoutTimes = true)
        {
            var results = new List<IntegrationResultEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IOperationIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IOperationIntegrationService;
                if (intService != null)
                {
                    var result = new IntegrationResultEntity { Extension = extension.ExtensionName, Result = intService.SetClientOperationStatus(operationGuid, tvTaskStatus, deleteOperationWithoutTimes) };
                    results.Add(result);
                }
            }

            return results;
        }

        /// <summary>
        /// Activates the operation in every operation extension and returns one result per
        /// extension.
        /// </summary>
        public IEnumerable<IntegrationResultEntity> ActivateClientOperation(string operationGuid)
        {
            var results = new List<IntegrationResultEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IOperationIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IOperationIntegrationService;
                if (intService != null)
                {
                    var result = new IntegrationResultEntity { Extension = extension.ExtensionName, Result = intService.ActivateClientOperation(operationGuid) };
                    results.Add(result);
                }
            }

            return results;
        }

        /// <summary>
        /// Checks if the operation can be closed.
        /// </summary>
        /// <param name="clientOperation">The operation to close</param>
        /// <param name="checkingResult">The output checking result </param>
        /// <returns>True on success</returns>
        public bool CanCloseOperation(Operation clientOperation, out List<IntegrationCheckingEntity> checkingResult)
        {
            var returnValue = true;
            checkingResult = new List<IntegrationCheckingEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IOperationIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IOperationIntegrationService;
                if (intService != null)
                {
                    string errorMessage = string.Empty;
                    // The service call comes after the &&, so once one extension says no, the
                    // later ones are not called. Their entry is still added with the initial empty
                    // message.
                    returnValue = returnValue && intService.CanCloseOperation(clientOperation, out errorMessage);
                    // An entry is added for every extension, even when its message is empty,
                    // unlike most other checks here.
                    checkingResult.Add(new IntegrationCheckingEntity(extension.ExtensionName, Enumerable.Repeat(errorMessage, 1).ToList()));
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Create or Updates client operation
        /// </summary>
        /// <param name="initialOperation">The operation before insert operation/ update operation</param>
        /// <param name="savedOperation">The current operation</param>
        /// <param name="refreshInTimeView">Should the timeview side be refreshed</param>
        /// <param name="saveChanges">Save the changes - should always be true except in scenarios where bulk saving is done</param>
        /// <param name="isInitialOperationTypeTimeTracked">If not null, this will override the operation initial value</param>
        /// <param name="initialOperationTypeName">If not null, this will override the operation type name for sending "notimetracking" column</param>
        /// <returns>The result of the creation/update</returns>
        public List<IntegrationResultEntity> CreateOrUpdateClientOperation(Operation initialOperation, Operation savedOperation, bool refreshInTimeView, bool saveChanges = true, bool? isInitialOperationTypeTimeTracked = null, string initialOperationTypeName = null)
        {
            var results = new List<IntegrationResultEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IOperationIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IOperationIntegrationService;
                if (intService != null)
                {
                    // Named arguments keep the optional flags matched to the right parameters
                    // whatever their order in the service signature. saveChanges is false only for
                    // bulk saving.
                    var result = new IntegrationResultEntity { Extension = extension.ExtensionName, Result = intService.CreateOrUpdateClientOperation(initialOperation, savedOperation, refreshInTimeView, isInitialOperationTypeTimeTracked: isInitialOperationTypeTimeTracked, saveChanges: saveChanges, initialOperationTypeName: initialOperationTypeName) };
                    results.Add(result);
                }
            }

            return results;
        }

        /// <summary>
        /// The guid lists are passed as functions, so each extension builds them itself when it
        /// needs them. Extensions skipped after a refusal never build them.
        /// </summary>
        public bool CanUpdateClientOperationList(Func<List<string>> updatedClientOperationGuidsFunc, Func<List<string>> originalClientOperationGuidsFunc, out List<IntegrationCheckingEntity> checkingResult)
        {
            var returnValue = true;
            checkingResult = new List<IntegrationCheckingEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IOperationIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IOperationIntegrationService;
                if (intService != null)
                {
                    List<string> errorResult = null;
                    // Once returnValue is false, later extensions are not called, so errorResult
                    // stays null and they add no entry.
                    returnValue = returnValue && intService.CanUpdateClientOperationList(updatedClientOperationGuidsFunc, originalClientOperationGuidsFunc, out errorResult);
                    // The service may leave the list null or empty; neither case adds an entry.
                    if (errorResult != null && errorResult.Any())
                    {
                        checkingResult.Add(new IntegrationCheckingEntity(extension.ExtensionName, errorResult));
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Sends the whole before and after client and operation lists to each operation extension.
        /// Each extension may return several results.
        /// </summary>
        public List<IntegrationResultEntity> UpdateClientOperationList(Person initialClient, Person savedClient, bool refreshInTimeView, List<Operation> initialOperations, List<Operation> savedOperations, bool saveChanges = true)
        {
            var results = new List<IntegrationResultEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IOperationIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IOperationIntegrationService;
                if (intService != null)
                {
                    var tempResults = intService.UpdateClientOperationList(initialClient, savedClient, refreshInTimeView, initialOperations, savedOperations, saveChanges);
                    // Every result from the extension becomes a separate entry tagged with the
                    // extension's name.
                    tempResults.ForEach(x => results.Add(new IntegrationResultEntity { Extension = extension.ExtensionName, Result = x }));
                }
            }

            return results;
        }

        /// <summary>
        /// Checks if the operation will be deletable on sync side
        /// </summary>
        /// <param name="clientOperationGuid">The client operation to check on sync side</param>
        /// <param name="checkingResult">The results of checking the sync side</param>
        /// <returns>True on success</returns>
        public bool CanDeleteClientOperation(string clientOperationGuid, out List<IntegrationCheckingEntity> checkingResult)
        {
            var canDelete = true;
            checkingResult = new List<IntegrationCheckingEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IOperationIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IOperationIntegrationService;
                if (intService != null)
                {
                    string errorMessage = string.Empty;
                    // Short-circuits as in CanCloseOperation: after the first refusal the later
                    // extensions are skipped, but each still gets an entry with an empty message.
                    canDelete = canDelete && intService.CanDeleteClientOperation(clientOperationGuid, out errorMessage);
                    checkingResult.Add(new IntegrationCheckingEntity(extension.ExtensionName, Enumerable.Repeat(errorMessage, 1).ToList()));
                }
            }

            return canDelete;
        }

        /// <summary>
        /// Deletes the client operation on the sync side
        /// </summary>
        /// <param name="clientOperationExternalGuid">The external guid of the client operation for sync</param>
        /// <param name="refreshInTimeView">Should the sync side be refreshed - for bulk operations</param>
        /// <returns>The result of the deletion</returns>
        public List<IntegrationResultEntity> DeleteClientOperation(string clientOperationExternalGuid, bool refreshInTimeView)
        {
            var results = new List<IntegrationResultEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IOperationIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IOperationIntegrationService;
                if (intService != null)
                {
                    // refreshInTimeView false lets bulk deletes skip refreshing the sync side on
                    // each call.
                    var result = new IntegrationResultEntity { Extension = extension.ExtensionName, Result = intService.DeleteClientOperation(clientOperationExternalGuid, refreshInTimeView) };
                    results.Add(result);
                }
            }

            return results;
        }

        public List<IntegrationResultEntity> GetClientOperationTimes(string clientGuid, DateTime? startDate, DateTime? endDate, out List<OperationTimesInfo> operationTimes)
        {
            var results = new List<IntegrationResultEntity>();
            operationTimes = new List<OperationTimesInfo>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IOperationIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IOperationIntegrationService;
                if (intService != null)
                {
                    // The out list is replaced by this extension's list. The break below makes
                    // sure only this first extension fills it.
                    var result = new IntegrationResultEntity { Extension = extension.ExtensionName, Result = intService.GetClientOperationTimes(clientGuid, startDate, endDate, out operationTimes) };
                    results.Add(result);

                    // in this call source is important. 
                    // The first time source is set (eg PM) that is the one that will applied.
                    break;
                }
            }

            // At most one entry is returned; it is empty if no operation extension is registered.
            return results;
        }

        /// <summary>
        /// Checks if the operation exists.
        /// </summary>
        /// <param name="clientOperationGuid"> The client operation guid in the sync side.</param>
        /// <returns>True on success</returns>
        public bool OperationExistsInTimeView(string clientOperationGuid)
        {
            var returnValue = true;
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IOperationIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IOperationIntegrationService;
                if (intService != null)
                {
                    // This is true only if every extension reports the operation exists, and the
                    // check stops at the first false. With no operation extension it is true.
                    returnValue = returnValue && intService.OperationExistsInTimeView(clientOperationGuid);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Gets all the internal operations
        /// </summary>
        /// <param name="clientGuid">The client guid in the sync side.</param>
        /// <param name="includeDeleted">Indicates whether the deleted operations should be included in the retrieval or not.</param>
        /// <param name="slimInternalTimeViewOperation">The out param</param>
        /// <returns>True on success</returns>
        public List<IntegrationResultEntity> GetAllInternalOperations(string clientGuid, bool includeDeleted, out List<SlimInternalTimeViewOperation> slimInternalTimeViewOperation)
        {
            var results = new List<IntegrationResultEntity>();
            // This empty list is what the caller gets when no operation extension is registered.
            slimInternalTimeViewOperation = new List<SlimInternalTimeViewOperation>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IOperationIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IOperationIntegrationService;
                if (intService != null)
                {
                    // Each extension replaces the out list rather than adding to it, so after the
                    // loop it holds only the last extension's operations.
                    var result = new IntegrationResultEntity { Extension = extension.ExtensionName, Result = intService.GetAllInternalOperations(clientGuid, includeDeleted, out slimInternalTimeViewOperation) };
                    results.Add(result);
                }
            }

            return results;
        }

        /// <summary>
        /// Gets the times between start and end for the operation
        /// </summary>
        /// <param name="clientGuid">The client guid to check</param>
        /// <param name="startDate">The client operation guid to check</param>
        /// <param name="endDate">The client operation guid to check</param>
        /// <param name="operationTimes">The times between start and end for the operation</param>
        /// <returns>True on success</returns>
        public List<IntegrationResultEntity> GetAllClientOperationsWithTimes(string clientGuid, DateTime startDate, DateTime endDate, out List<OperationTimesInfo> operationTimes)
        {
            var results = new List<IntegrationResultEntity>();
            operationTimes = new List<OperationTimesInfo>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IOperationIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IOperationIntegrationService;
                if (intService != null)
                {
                    // The out list is replaced on each pass; the last extension's times are the
                    // ones returned.
                    var result = new IntegrationResultEntity { Extension = extension.ExtensionName, Result = intService.GetAllClientOperationsWithTimes(clientGuid, startDate, endDate, out operationTimes) };
                    results.Add(result);
                }
            }

            return results;
        }

        /// <summary>
        /// Adds the client operation.
        /// </summary>
        /// <param name="operation">The operation to add</param>
        /// <returns>True on success</returns>
        public List<IntegrationResultEntity> AddClientOperation(Operation operation)
        {
            var results = new List<IntegrationResultEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IOperationIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IOperationIntegrationService;
                if (intService != null)
                {
                    var result = new IntegrationResultEntity { Extension = extension.ExtensionName, Result = intService.AddClientOperation(operation) };
                    results.Add(result);
                }
            }

            return results;
        }

        /// <summary>
        /// First it checks if the operation already exists if not it insert a new operation with the given properties.
        /// </summary>
        /// <param name="clientGuid">The client guid of the parent client when inserting</param>
        /// <param name="operationTypeGuid">The guid of the operation Type</param>
        /// <param name="description">The description of the operation being added to identify the operation</param>
        /// <param name="fiscalYearStartDate">The fiscal year start date</param>
        /// <param name="fiscalYearEndDate">The fiscal year end date</param>
        /// <param name="earningYearStartDate">The earning year start date</param>
        /// <param name="earningYearEndDate">The earning year end date</param>
        /// <param name="calendarYear">The calendar year</param>
        /// <param name="operationGuid">If the operation is inserted then theguid will contain a new guid of the operation inserted</param>
        /// <param name="taskStatusEnum">Status of the new operation</param>
        /// <param name="specialTypeDesignatorEnum">Special type of operation</param>
        /// <returns>If the operation was inserted the boolean parameter return true and if the operation was already present then the boolean parameter return false</returns>
        public List<IntegrationResultEntity> AddClientOperationWithCheck(Guid clientGuid, Guid operationTypeGuid, string description, DateTime? fiscalYearStartDate, DateTime? fiscalYearEndDate, DateTime? earningYearStartDate, DateTime? earningYearEndDate, int calendarYear, out Guid operationGuid, int taskStatusEnum = 1, int specialTypeDesignatorEnum = 0)
        {
            var results = new List<IntegrationResultEntity>();
            // This is Guid.Empty, and stays so when no operation extension is registered.
            operationGuid = new Guid();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IOperationIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IOperationIntegrationService;
                if (intService != null)
                {
                    // The out guid is overwritten by each extension; after the loop it is the one
                    // from the last extension called.
                    var result = new IntegrationResultEntity { Extension = extension.ExtensionName, Result = intService.AddClientOperationWithCheck(clientGuid, operationTypeGuid, description, fiscalYearStartDate, fiscalYearEndDate, earningYearStartDate, earningYearEndDate, calendarYear, out operationGuid, taskStatusEnum, specialTypeDesignatorEnum) };
                    results.Add(result);
                }
            }

            return results;
        }

        /// <summary>
        /// Copies planning times between two operations in every operation extension; one result
        /// per extension.
        /// </summary>
        public List<IntegrationResultEntity> CopyTimesForPlanning(Guid fromOperationGuid, Guid toOperationGuid, DateTime fromStartDate, DateTime fromEndDate, bool overwriteExisting)
        {
            var results = new List<IntegrationResultEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IOperationIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IOperationIntegrationService;
                if (intService != null)
                {
                    var result = new IntegrationResultEntity { Extension = extension.ExtensionName, Result = intService.CopyTimesForPlanning(fromOperationGuid, toOperationGuid, fromStartDate, fromEndDate, overwriteExisting) };
                    results.Add(result);
                }
            }

            return results;
        }

        /// <summary>
        /// Update TV Task Dates for operation with Id
        /// </summary>
        /// <param name="operationGuid">Operation Id</param>
        /// <param name="newStartDate">New start date to set</param>
        /// <param name="newEndDate">New end date to set</param>
        /// <returns>List of results</returns>
        public List<IntegrationResultEntity> UpdateTvTaskDates(string operationGuid, DateTime newStartDate, DateTime newEndDate)
        {
            var results = new List<IntegrationResultEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IOperationIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IOperationIntegrationService;
                if (intService != null)
                {
                    // Each operation extension gets the same new start and end dates.
                    var res = intService.UpdateTvTaskDates(operationGuid, newStartDate, newEndDate);
                    results.Add(new IntegrationResultEntity { Extension = extension.ExtensionName, Result = res });
                }
            }

            return results;
        }

        /// <summary>
        /// Checks if a operation type IsTimeTracked can be changed
        /// </summary>
        /// <param name="operationType">The operationType to check</param>
        /// <param name="checkingResult">The checking result</param>
        /// <returns>True on success</returns>
        public bool CanChangeTimeTrackedForOperationType(OperationType operationType, out List<IntegrationCheckingEntity> checkingResult)
        {
            var result = true;
            checkingResult = new List<IntegrationCheckingEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IOperationTypeIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IOperationTypeIntegrationService;
                if (intService != null)
                {
                    string errorMessage = string.Empty;
                    // The call comes before the &&, so every operation type extension is asked and
                    // can report its message.
                    result = intService.CanChangeTimeTrackedForOperationType(operationType, out errorMessage) && result;
                    if (errorMessage.Any())
                    {
                        checkingResult.Add(new IntegrationCheckingEntity(extension.ExtensionName, Enumerable.Repeat(errorMessage, 1).ToList()));
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Checks if a operation type can be created/updated
        /// </summary>
        /// <param name="initialOperationType">The operation type in its initial form</param>
        /// <param name="savedOperationType">The saved operation type to retrieve data later</param>
        /// <param name="checkingResult">The checking result</param>
        /// <returns>True on success</returns>
        public bool CanCreateOrUpdateOperationType(OperationType initialOperationType, OperationType savedOperationType, out List<IntegrationCheckingEntity> checkingResult)
        {
            var result = true;
            checkingResult = new List<IntegrationCheckingEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IOperationTypeIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IOperationTypeIntegrationService;
                if (intService != null)
                {
                    string errorMessage = string.Empty;
                    // All operation type extensions are checked; both the initial and the saved
                    // state are passed so each can compare them.
                    result = intService.CanCreateOrUpdateOperationType(initialOperationType, savedOperationType, out errorMessage) && result;
                    if (errorMessage.Any())
                    {
                        checkingResult.Add(new IntegrationCheckingEntity(extension.ExtensionName, Enumerable.Repeat(errorMessage, 1).ToList()));
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Creates or updates the operation type on the sync side
        /// </summary>
        /// <param name="initialOperationType">The operation type in its initial form</param>
        /// <param name="savedOperationType">The operation type after it was saved, this is the current state</param>
        /// <returns>The results of the creation or update</returns>
        public List<IntegrationResultEntity> CreateOrUpdateOperationType(OperationType initialOperationType, OperationType savedOperationType)
        {
            var results = new List<IntegrationResultEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IOperationTypeIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IOperationTypeIntegrationService;
                if (intService != null)
                {
                    // One call and one result per operation type extension, in registration order.
                    var result = intService.CreateOrUpdateOperationType(initialOperationType, savedOperationType);
                    results.Add(new IntegrationResultEntity { Extension = extension.ExtensionName, Result = result });
                }
            }

            return results;
        }

        /// <summary>
        /// Checks if the operation type will be deletable on sync side
        /// </summary>
        /// <param name="operationType">The operation type to check</param>
        /// <param name="checkingResult">THe checking result</param>
        /// <returns>True on success</returns>
        public bool CanDeleteOperationType(OperationType operationType, out List<IntegrationCheckingEntity> checkingResult)
        {
            var canDelete = true;
            checkingResult = new List<IntegrationCheckingEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IOperationTypeIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IOperationTypeIntegrationService;
                if (intService != null)
                {
                    string errorMessage = string.Empty;
                    // Every operation type extension is asked, so all reasons against deleting are
                    // gathered together.
                    canDelete = intService.CanDeleteOperationType(operationType, out errorMessage) && canDelete;
                    if (errorMessage.Any())
                    {
                        checkingResult.Add(new IntegrationCheckingEntity(extension.ExtensionName, Enumerable.Repeat(errorMessage, 1).ToList()));
                    }
                }
            }

            return canDelete;
        }

        /// <summary>
        /// Deletes the operation type on the sync side
        /// </summary>
        /// <param name="operationTypeExternalGuid">The external guid of the operation type that will be deleted</param>
        /// <returns>An operation result</returns>
        public List<IntegrationResultEntity> DeleteOperationType(string operationTypeExternalGuid)
        {
            var results = new List<IntegrationResultEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IOperationTypeIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IOperationTypeIntegrationService;
                if (intService != null)
                {
                    var result = intService.DeleteOperationType(operationTypeExternalGuid);
                    results.Add(new IntegrationResultEntity { Extension = extension.ExtensionName, Result = result });
                }
            }

            return results;
        }

        /// <summary>
        /// Gets the vacation operation guid
        /// </summary>
        /// <param name="vacationGuid"> The guid for vacation if its created</param>
        /// <returns> True on success</returns>
        public List<IntegrationResultEntity> VacationGuid(out string vacationGuid)
        {
            // Stays null, with an empty result list, when no operation extension is registered.
            vacationGuid = null;
            var results = new List<IntegrationResultEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IOperationIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IOperationIntegrationService;
                if (intService != null)
                {
                    // Only the first operation extension is asked; the early return keeps its guid
                    // from being overwritten by later ones.
                    var result = new IntegrationResultEntity { Extension = extension.ExtensionName, Result = intService.VacationGuid(out vacationGuid) };
                    results.Add(result);
                    return results;
                }
            }

            return results;
        }

        /// <summary>
        /// Gets the Extra Leave operation guid
        /// </summary>
        /// <param name="extraLeaveGuid">The guid for Extra Leave if its created</param>
        /// <returns>True on success</returns>
        public List<IntegrationResultEntity> ExtraLeaveGuid(out string extraLeaveGuid)
        {
            // Stays null, with an empty result list, when no operation extension is registered.
            extraLeaveGuid = null;
            var results = new List<IntegrationResultEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IOperationIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IOperationIntegrationService;
                if (intService != null)
                {
                    // As in VacationGuid, the first operation extension alone decides the guid and
                    // the result.
                    var result = new IntegrationResultEntity { Extension = extension.ExtensionName, Result = intService.ExtraLeaveGuid(out extraLeaveGuid) };
                    results.Add(result);
                    return results;
                }
            }

            return results;
        }

        /// <summary>
        /// Gets the server logs (for displaying errors in the bureau)
        /// </summary>
        /// <param name="logs">Key = timeView or timeClock, value = logs taken from the service</param>
        /// <returns>An operation result</returns>
        public List<IntegrationResultEntity> GetServerLogs(out Dictionary<string, List<string>> logs)
        {
            var results = new List<IntegrationResultEntity>();
            logs = new Dictionary<string, List<string>>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IGeneralIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IGeneralIntegrationService;
                if (intService != null)
                {
                    // Each extension replaces the whole dictionary, so logs hold only the last
                    // extension's entries, not a merge.
                    var result = intService.GetServerLogs(out logs);
                    results.Add(new IntegrationResultEntity { Extension = extension.ExtensionName, Result = result });
                }
            }

            return results;
        }

        /// <summary>
        /// Gets the version information
        /// </summary>
        /// <param name="timeViewServicesInfo">The version information</param>
        /// <returns>An operation result</returns>
        public List<IntegrationResultEntity> GetTimeViewServicesInfo(out TimeViewServicesInformation timeViewServicesInfo)
        {
            var results = new List<IntegrationResultEntity>();
            // A default instance is returned when no general extension is registered, so callers
            // never get null here.
            timeViewServicesInfo = new TimeViewServicesInformation();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IGeneralIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IGeneralIntegrationService;
                if (intService != null)
                {
                    // As with the logs, the last extension's version information replaces any
                    // earlier one.
                    var result = intService.GetTimeViewServicesInfo(out timeViewServicesInfo);
                    results.Add(new IntegrationResultEntity { Extension = extension.ExtensionName, Result = result });
                }
            }

            return results;
        }

        /// <summary>
        /// Prepares TV for edit. Important method, disables some columns of the database.
        /// </summary>
        /// <returns>An operation result</returns>
        public List<IntegrationResultEntity> InitializeEdit()
        {
            // Must run before editing, as it disables some database columns on the sync side; each
            // general extension reports its own result.
            return this.CallIntegrationService<IGeneralIntegrationService>(service => service.InitializeEdit());
        }

        /// <summary>
        /// Finalizes the data
        /// </summary>
        /// <returns>An operation result</returns>
        public List<IntegrationResultEntity> FinalizeEdit()
        {
            // Pairs with InitializeEdit; each general extension reports its own result.
            return this.CallIntegrationService<IGeneralIntegrationService>(service => service.FinalizeEdit());
        }

        /// <summary>
        /// Renames the operation
        /// </summary>
        /// <returns>An operation result</returns>
        public IEnumerable<IntegrationResultEntity> RenameOperation(string operationGuidIdentifier, string newName)
        {
            var results = new List<IntegrationResultEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is IOperationIntegrationService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as IOperationIntegrationService;
                if (intService != null)
                {
                    // Renames the operation in every operation extension; one result per
                    // extension.
                    var result = new IntegrationResultEntity { Extension = extension.ExtensionName, Result = intService.RenameOperation(operationGuidIdentifier, newName) };
                    results.Add(result);
                }
            }

            return results;
        }

        /// <summary>
        /// Call a function on the extension
        /// </summary>
        /// <typeparam name="TService">The service type</typeparam>
        /// <param name="action">The action to call</param>
        /// <returns>A list of call results</returns>
        private List<IntegrationResultEntity> CallIntegrationService<TService>(Func<TService, BureauIntegrationResultEnum> action)
            where TService : class
        {
            // Generic form of the broadcast loop: with no matching extension this returns an empty
            // list, not a failure.
            var results = new List<IntegrationResultEntity>();
            // The type filter and the "as" cast below use the same TService, so every extension
            // picked here gets a non-null service.
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is TService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as TService;
                if (intService != null)
                {
                    // Each matching extension is called once, in the order it was added, and gets
                    // one result entry tagged with its name.
                    var result = action(intService);
                    results.Add(new IntegrationResultEntity { Extension = extension.ExtensionName, Result = result });
                }
            }

            return results;
        }

        /// <summary>
        /// Call a checking method
        /// </summary>
        /// <typeparam name="TService">The service type</typeparam>
        /// <param name="action">The action to do</param>
        /// <param name="checkingResult">The checking result</param>
        /// <returns>True if the override checking is valid</returns>
        private bool CallIntegrationService<TService>(Func<TService, Tuple<bool, string>> action, out List<IntegrationCheckingEntity> checkingResult)
            where TService : class
        {
            // Every extension's check runs, because the call comes before the && and cannot be
            // short-circuited, so every extension's message is gathered. The result is true only
            // if all of them return true; with no matching extension it stays true.
            var canUpdate = true;
            checkingResult = new List<IntegrationCheckingEntity>();
            var extensionList = this.integrationExtensions.Where(x => x.IntegrationService is TService);
            foreach (var extension in extensionList)
            {
                var intService = extension.IntegrationService as TService;
                if (intService != null)
                {
                    var result = action(intService);
                    canUpdate = result.Item1 && canUpdate;
                    // Only non-empty messages become entries, so a passing check adds nothing to
                    // checkingResult.
                    if (!string.IsNullOrEmpty(result.Item2))
                    {
                        checkingResult.Add(new IntegrationCheckingEntity(extension.ExtensionName, Enumerable.Repeat(result.Item2, 1).ToList()));
                    }
                }
            }

            return canUpdate;
        }
    }
}
