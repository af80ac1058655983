/*
 * Declares the TimeView-side work on clients: existence and state checks, a duplicate
 * client-number check, listing clients and their guids, manager updates, anonymisation, and
 * reading, removing and setting access-control entries. ServerName comes in through
 * ITimeViewIntegrationBase.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.TimeViewIntegration.Enums;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades
{
    public interface ITimeViewClientIntegrationFacade : ITimeViewIntegrationBase, Integration.Common.Interfaces.IntegrationFacades.IClientIntegrationFacade
    {
        TimeViewEntityState GetClientEntityState(string clientGuid);
        bool ClientExistsInTimeView(string clientGuid);
        /// <summary>
        /// Takes the client's own guid together with the number, so that a client can be checked
        /// for a clashing number without matching its own record.
        /// </summary>
        bool OtherClientExistsInTimeViewByClientNumber(string clientNumber, string clientGuid);
        BureauIntegrationResultEnum GetAllClients(out List<Person> clients);
        BureauIntegrationResultEnum UpdateClientManager(string clientGuid, string managerGuid); 
        BureauIntegrationResultEnum GetAllClientsGuids(out List<string> guids);
        BureauIntegrationResultEnum AnonymizeClient(string clientGuid);
        BureauIntegrationResultEnum GetAclOnClient(string clientGuid, out ACLManagementAclOnEntityDto acl);
        BureauIntegrationResultEnum RemoveAclFromClient(List<ACLManagementAclDto> acl);
        /// <summary>
        /// needUpdateAclOnOperations defaults to false when it is left out.
        /// </summary>
        BureauIntegrationResultEnum SetAclOnClient(Person client, bool needUpdateAclOnOperations = false);
        void PrepareClient(Person savedClient);
    }
}
