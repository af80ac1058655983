/*
 * Creates, saves and lists members through IPersonDbFacade on the context given to the
 * constructor; ClientDataFacade is created on first use over that same context.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    /// <summary>
    /// Members (the employees a partner lists) on the facade's own context, over PersonDbFacade.
    /// </summary>
    public class MemberDataFacade : BaseModuleFacade, IMemberDataFacade
    {
        private readonly IPersonDbFacade personDbFacade;
        private IClientDataFacade clientDataFacade;

        public MemberDataFacade(IUnityContainer container, IBureauDbContext context)
            : base(container, context)
        {
            this.personDbFacade = container.Resolve<IPersonDbFacade>();
        }

        /// <summary>Shares this facade's context.</summary>
        public IClientDataFacade ClientDataFacade
        {
            get { return clientDataFacade ?? (clientDataFacade = container.Resolve<IClientDataFacade>(new ParameterOverride("context", Context))); }
        }

        public bool SaveMember(Person person, string guid = null, bool inBatch = false)
        {
            // guid and inBatch go to SavePerson unchanged, and its result is returned.
            return personDbFacade.SavePerson(Context, person, guid, inBatch);
        }

        public Person CreateMember(PersonTypeEnum personTypeId)
        {
            // Only the member flag is set; the client, administrator, official and partner flags
            // are false.
            return personDbFacade.CreatePerson(Context, personTypeId, false, false, false, false, true);
        }

        /// <summary>The clients the member is bound to through a partner (ClientPartnerMember).</summary>
        public IEnumerable<Person> GetMemberClients(int memberId)
        {
            // A member can reach the same client through several partner rows, so Distinct returns
            // each client only once.
            return Context.PartnerMembers
                .Where(x => x.MemberFk == memberId)
                .SelectMany(x => x.ClientPartnerMember)
                .Select(x => x.Person)
                .Distinct()
                .ToList();
        }
    }
}
