/*
 * Declares person-level data access: communication lookups, saving and creating persons, and
 * official role queries, with the client facade exposed as a property.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure
{
    public interface ISubjectDataFacade : IBaseModuleFacade
    {
        IClientDataFacade ClientDataFacade { get; }

        CommunicationType GetCommunicationTypeById(int id);

        IEnumerable<Communication> GetCommunications();

        IEnumerable<Communication> GetOfficialCommunications(int personId);

        bool SavePerson(Person person,
            string guid = null,
            bool inBatch = false);

        /// <summary>
        /// The five bool flags are positional and of one type, so swapping two at a call still
        /// compiles; named arguments avoid that.
        /// </summary>
        Person CreatePerson(PersonTypeEnum personTypeId, bool isClient, bool isAdministrator, bool isOfficial, bool isPartner, bool isMember);

        IEnumerable<ClientOfficial> GetUpwardRolesForClientOfficial(int officialId, List<int> upwardClientOfficialEnumIds);

        List<SlimOfficial> GetOfficialClientsWithCalculatedRoles(int officialId, OfficialTypeEnum otherOfficialTypeEnum, List<int> upwardRelationsOfficialEnumIds);
    }
}
