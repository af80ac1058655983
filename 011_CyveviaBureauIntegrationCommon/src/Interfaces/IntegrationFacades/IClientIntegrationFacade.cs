/*
 * Client operations against the integration, keyed by GUID string. The lookups by name, client
 * name or SSN return the Person and report Ok or Error through an out result. UpdateClient can
 * also update the ACL on the client's operations when its flag is set.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Enums;

namespace Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationFacades
{
    public interface IClientIntegrationFacade
    {
        BureauIntegrationResultEnum AddClient(string clientGuid);

        BureauIntegrationResultEnum AddClient(Person client, string clientGuid);

        BureauIntegrationResultEnum UpdateClient(Person client, bool needUpdateAclOnOperations = false);

        BureauIntegrationResultEnum ActivateClient(string clientGuid);

        BureauIntegrationResultEnum InactivateClient(string clientGuid);

        BureauIntegrationResultEnum DeleteClient(string clientGuid);

        Person GetClientByName(string name, out BureauIntegrationResultEnum result);

        Person GetClientByClientName(string clientName, out BureauIntegrationResultEnum result);

        Person GetClientBySsn(string ssn, out BureauIntegrationResultEnum result);
    }
}
