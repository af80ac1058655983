/*
 * Client-level integration service. It pairs Can checks, which return a verdict and a message
 * through an out string, with the actions those checks cover.
 */
using System.Collections.Generic;

using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Enums;

namespace Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationServices
{
    public interface IClientIntegrationService : IIntegrationService
    {
        bool CanActivateOrInactivateClient(Person person, out string checkingResult);

        bool CanChangeTimeTrackedForClient(Person client, out string checkingResult);

        bool CanCreateOrUpdateClient(Person person, out string checkingResult);

        bool CanDeleteClient(Person person, out string checkingResult);

        /// <summary>
        /// Receives the client as it was before the save and as it was saved, plus a flag for
        /// refreshing it in TimeView.
        /// </summary>
        BureauIntegrationResultEnum CreateOrUpdateClient(Person initialClient, Person savedClient, bool refreshInTimeView);

        BureauIntegrationResultEnum DeleteClient(string clientGuid);

        BureauIntegrationResultEnum AnonymizeClient(string clientGuid);

        /// <summary>
        /// Updates several clients by id. The flag, which defaults to false, extends the update to
        /// their operations.
        /// </summary>
        BureauIntegrationResultEnum UpdateClients(IEnumerable<int> clientIds, bool updateOperations = false);

        bool IsClientExists(int clientId, out string checkingResult);
    }
}
