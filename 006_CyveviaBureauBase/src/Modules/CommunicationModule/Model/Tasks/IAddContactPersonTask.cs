/*
 * Do returns SlimContactPerson entries for a client, given the ids already selected and an admin
 * office id.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Tasks
{
    public interface IAddContactPersonTask
    {
        List<SlimContactPerson> Do(int clientId, List<int> alreadySelectedContactPersonIds, int adminOfficeId);
    }
}
