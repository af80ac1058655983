using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.C5Integration.IntegrationFacades;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Enums;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Integration;
using Cyvevia.Bureau.C5Integration.Tasks.Impl;

namespace Cyvevia.Bureau.C5Integration.Source.Impl
{
    /// <summary>
    /// Service for bureau integration with C5 program
    /// </summary>
    public class C5IntegrationService : IC5IntegrationService
    {
        /// <summary>
        /// container
        /// </summary>
        private readonly IUnityContainer container;

        /// <summary>
        /// bureau to c5 facade
        /// </summary>
        private IBureauToC5Facade bureauToC5Facade;

        /// <summary>
        /// Initializes a new instance of the <see cref="C5IntegrationService" /> class.
        /// </summary>
        /// <param name="container">container</param>
        public C5IntegrationService(IUnityContainer container)
        {
            this.container = container;
            // The facade is resolved once and kept for the service's lifetime, so the signature
            // set in InitSave stays on this same instance for later calls.
            bureauToC5Facade = this.container.Resolve<IBureauToC5Facade>();
        }

        /// <summary>
        /// Creates or updates external program client.
        /// </summary>
        /// <param name="initialClient">The initial client.</param>
        /// <param name="savedClient">updated client</param>
        /// <param name="refreshInTimeView">if set to <c>true</c> [refresh in time view].</param>
        /// <returns>result</returns>
        public BureauIntegrationResultEnum CreateOrUpdateClient(Person initialClient, Person savedClient, bool refreshInTimeView)
        {
            var result = BureauIntegrationResultEnum.Ok;

            try
            {
                // The conditions short-circuit left to right. A null saved client or a non-client
                // never reaches the facade, and the change comparison runs only when the
                // integration is in use.
                if (savedClient != null && savedClient.IsClient 
                    && bureauToC5Facade.IsC5IntegrationBeingUsed()
                    && bureauToC5Facade.C5FieldsOnPersonChanged(initialClient, savedClient))
                {
                    // The file is keyed by the saved client's number, not the initial one, so a
                    // changed client number produces a file under the new number.
                    bureauToC5Facade.CreateXmlFileForPerson(savedClient.ClientNumber, savedClient);
                }
            }
            catch (Exception ex)
            {
                // Any failure while building the file is logged as a warning and reported as Error
                // rather than rethrown, so the caller's save is not interrupted by this service.
                L.Log.Warn("Could not create xml file!", ex);
                result = BureauIntegrationResultEnum.Error;
            }

            return result;
        }

        /// <summary>
        /// Deletes external program client.
        /// </summary>
        /// <param name="clientGuid">clients guid</param>
        /// <returns>result</returns>
        public BureauIntegrationResultEnum DeleteClient(string clientGuid)
        {
            // Deleting never touches the exchange file and always reports Success.
            return BureauIntegrationResultEnum.Ok;
        }

        /// <summary>
        /// Determines whether this instance [can activate or inactivate client] the specified person.
        /// </summary>
        /// <param name="person">The person.</param>
        /// <param name="checkingResult">The checking result.</param>
        /// <returns>
        ///   result of the check
        /// </returns>
        public bool CanActivateOrInactivateClient(Person person, out string checkingResult)
        {
            // Activation and deactivation are never blocked here; the message stays empty.
            checkingResult = string.Empty;
            return true;
        }

        /// <summary>
        /// Determines whether this instance can change time tracked for client.
        /// </summary>
        /// <param name="client">The client.</param>
        /// <param name="checkingResult">The checking result.</param>
        /// <returns>
        ///   result of the check
        /// </returns>
        public bool CanChangeTimeTrackedForClient(Person client, out string checkingResult)
        {
            checkingResult = string.Empty;
            return true;
        }

        /// <summary>
        /// Determines whether this instance [can create or update client] the specified person.
        /// </summary>
        /// <param name="person">The person.</param>
        /// <param name="checkingResult">The checking result.</param>
        /// <returns>
        ///   result of the check
        /// </returns>
        public bool CanCreateOrUpdateClient(Person person, out string checkingResult)
        {
            // This is the only check that can refuse a save. The facade fills the message and
            // decides validity and uniqueness of the client number.
            var checkResult = bureauToC5Facade.IsClientNumberValidAndUnique(person, out checkingResult);

            return checkResult;
        }

        /// <summary>
        /// Determines whether this instance [can set or unset time tracked client] the specified person.
        /// </summary>
        /// <param name="person">The person.</param>
        /// <param name="checkingResult">The checking result.</param>
        /// <returns>
        ///   result of the check
        /// </returns>
        public bool CanSetOrUnsetTimeTrackedClient(Person person, out string checkingResult)
        {
            checkingResult = string.Empty;
            return true;
        }

        /// <summary>
        /// Determines whether this instance can delete client.
        /// </summary>
        /// <param name="person">The person.</param>
        /// <param name="checkingResult">The checking result.</param>
        /// <returns>
        ///   result of the check
        /// </returns>
        public bool CanDeleteClient(Person person, out string checkingResult)
        {
            checkingResult = string.Empty;
            return true;
        }

        /// <summary>
        /// Initializes the save.
        /// </summary>
        /// <param name="adminSignature">name of the administrator</param>
        /// <returns>result</returns>
        public BureauIntegrationResultEnum InitSave(string adminSignature)
        {
            // The signature is only stored on the facade. No file is written until a later
            // CreateOrUpdateClient call.
            bureauToC5Facade.AdminSignature = adminSignature;
            return BureauIntegrationResultEnum.Ok;
        }

        /// <summary>
        /// C5 keeps no personal data of the bureau's to anonymize, so nothing is written.
        /// </summary>
        public BureauIntegrationResultEnum AnonymizeClient(string clientGuid)
        {
            return BureauIntegrationResultEnum.Ok;
        }

        /// <summary>
        /// Writes the export file of each of the clients again, as a client save does.
        /// </summary>
        public BureauIntegrationResultEnum UpdateClients(IEnumerable<int> clientIds, bool updateOperations = false)
        {
            var result = BureauIntegrationResultEnum.Ok;
            foreach (var clientId in clientIds)
            {
                if (CreateOrUpdateClient(null, this.container.Resolve<ILoadEntityService>().LoadPersonForIntegration(clientId), false) != BureauIntegrationResultEnum.Ok)
                {
                    result = BureauIntegrationResultEnum.Error;
                }
            }

            return result;
        }

        /// <summary>
        /// C5 reads the files it is given and has no client list to ask, so every client counts as there.
        /// </summary>
        public bool IsClientExists(int clientId, out string checkingResult)
        {
            checkingResult = string.Empty;
            return true;
        }
    }
}
