using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationServices;

namespace Cyvevia.Bureau.C5Integration.Source
{
    /// <summary>
    /// The C5 integration service: writes the export file when a client is saved and checks the
    /// client number C5 needs.
    /// </summary>
    public interface IC5IntegrationService : IClientIntegrationService
    {
        BureauIntegrationResultEnum InitSave(string adminSignature);

        BureauIntegrationResultEnum CreateOrUpdateClient(Person initialClient, Person savedClient, bool refreshInTimeView);

        BureauIntegrationResultEnum DeleteClient(string clientGuid);

        bool CanActivateOrInactivateClient(Person person, out string checkingResult);

        bool CanChangeTimeTrackedForClient(Person client, out string checkingResult);

        bool CanCreateOrUpdateClient(Person person, out string checkingResult);

        bool CanSetOrUnsetTimeTrackedClient(Person person, out string checkingResult);

        bool CanDeleteClient(Person person, out string checkingResult);
    }
}
