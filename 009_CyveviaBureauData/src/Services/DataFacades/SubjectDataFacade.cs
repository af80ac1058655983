/*
 * Reads and changes persons with their communications and official roles. Person creation and
 * saving go through IPersonDbFacade, and upward roles go through IClientOfficialDbFacade, both
 * handed this facade's Context. Communication lookups and the role listing query Context directly.
 * ClientDataFacade is created on first read on the same context, so Save stores everything
 * together.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    /// <summary>
    /// Subjects (any person: client, official, partner, member) and their communications and
    /// official roles, on the facade's own context; changes are stored by Save.
    /// </summary>
    public class SubjectDataFacade : BaseModuleFacade, ISubjectDataFacade
    {
        private readonly IPersonDbFacade personDbFacade;
        private readonly IClientOfficialDbFacade clientOfficialDbFacade;
        private IClientDataFacade clientDataFacade;

        public SubjectDataFacade(IUnityContainer container, IBureauDbContext context)
            : base(container, context)
        {
            this.personDbFacade = container.Resolve<IPersonDbFacade>();
            this.clientOfficialDbFacade = container.Resolve<IClientOfficialDbFacade>();
        }

        /// <summary>Shares this facade's context.</summary>
        public IClientDataFacade ClientDataFacade
        {
            // The ParameterOverride makes the resolved facade use this Context rather than a new
            // one.
            get { return clientDataFacade ?? (clientDataFacade = container.Resolve<IClientDataFacade>(new ParameterOverride("context", Context))); }
        }

        public CommunicationType GetCommunicationTypeById(int id)
        {
            // Null when no communication type has the id.
            return Context.CommunicationTypes.SingleOrDefault(x => x.Id == id);
        }

        public IEnumerable<Communication> GetCommunications()
        {
            return Context.Communications.ToList();
        }

        public IEnumerable<Communication> GetOfficialCommunications(int personId)
        {
            // An empty list, not null, when the person has no communications.
            return Context.Communications.Where(x => x.PersonFk == personId).ToList();
        }

        public bool SavePerson(Person person, string guid = null, bool inBatch = false)
        {
            return personDbFacade.SavePerson(Context, person, guid, inBatch);
        }

        public Person CreatePerson(PersonTypeEnum personTypeId, bool isClient, bool isAdministrator, bool isOfficial, bool isPartner, bool isMember)
        {
            return personDbFacade.CreatePerson(Context, personTypeId, isClient, isAdministrator, isOfficial, isPartner, isMember);
        }

        public IEnumerable<ClientOfficial> GetUpwardRolesForClientOfficial(int officialId, List<int> upwardClientOfficialEnumIds)
        {
            return clientOfficialDbFacade.GetUpwardRolesForClientOfficial(Context, officialId, upwardClientOfficialEnumIds);
        }

        /// <summary>
        /// One row per role the official holds on a client. A role in the upward relations keeps its
        /// own type name as position; any other role is shown as the given other official type.
        /// </summary>
        public List<SlimOfficial> GetOfficialClientsWithCalculatedRoles(int officialId, OfficialTypeEnum otherOfficialTypeEnum, List<int> upwardRelationsOfficialEnumIds)
        {
            var otherTypeId = (int)otherOfficialTypeEnum;
            // Null when that type is missing; every role then keeps its own type name.
            var otherType = Context.OfficialTypes.FirstOrDefault(x => x.Id == otherTypeId);
            // The Include paths load the client and the role type in the same query, so building
            // the rows below needs no further loads.
            var roles = Context.ClientOfficials
                .Include("OfficialParent")
                .Include("OfficialType")
                .Where(x => x.OfficialFk == officialId)
                .ToList();
            // With upward ids {2, 3}, a role of type 2 keeps its own type name and a role of type
            // 7 takes otherType's name. PersonId and OfficialParentId both hold the client's id.
            return roles
                .Select(x => new SlimOfficial
                {
                    PersonId = x.OfficialParentFk,
                    OfficialId = x.OfficialFk,
                    OfficialParentId = x.OfficialParentFk,
                    Position = upwardRelationsOfficialEnumIds.Contains(x.OfficialTypeFk) || otherType == null
                        ? x.OfficialType.Name
                        : otherType.Name,
                    FullName = x.OfficialParent.FullName,
                    FromDate = x.FromDate,
                    ToDate = x.ToDate,
                    IsClient = x.OfficialParent.IsClient,
                    AdminId = x.OfficialParent.AdministratorFk
                })
                .ToList();
        }
    }
}
