using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Helpers;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    /// <summary>
    /// Partners and their members (PartnerMember), and the clients bound to them
    /// (ClientPartnerMember), on the facade's own context; changes are stored by Save.
    /// </summary>
    public class PartnerDataFacade : BaseModuleFacade, IPartnerDataFacade
    {
        private readonly IPersonDbFacade personDbFacade;
        private IClientDataFacade clientDataFacade;

        public PartnerDataFacade(IUnityContainer container, IBureauDbContext context)
            : base(container, context)
        {
            this.personDbFacade = container.Resolve<IPersonDbFacade>();
        }

        /// <summary>Shares this facade's context.</summary>
        public IClientDataFacade ClientDataFacade
        {
            get { return clientDataFacade ?? (clientDataFacade = container.Resolve<IClientDataFacade>(new ParameterOverride("context", Context))); }
        }

        public bool SavePartner(Person person, string guid = null, bool inBatch = false)
        {
            return personDbFacade.SavePerson(Context, person, guid, inBatch);
        }

        public Person CreatePartner(PersonTypeEnum personTypeId)
        {
            return personDbFacade.CreatePerson(Context, personTypeId, false, false, false, true, false);
        }

        public IEnumerable<Person> GetPartnerClients(int partnerId)
        {
            return Context.PartnerMembers
                .Where(x => x.PartnerFk == partnerId)
                .SelectMany(x => x.ClientPartnerMember)
                .Select(x => x.Person)
                .Distinct()
                .ToList();
        }

        /// <summary>The partner a member works for; the partner's own row (partner = member) does not count.</summary>
        public Person GetPartnerByMemberId(int memberId)
        {
            return Context.PartnerMembers
                .Where(x => x.MemberFk == memberId && x.PartnerFk != memberId)
                .Select(x => x.PersonPartner)
                .FirstOrDefault();
        }

        public IEnumerable<Person> GetClientPartners(int clientId)
        {
            return Context.PartnerMembers
                .Where(x => x.ClientPartnerMember.Any(c => c.ClientFk == clientId))
                .Select(x => x.PersonPartner)
                .Distinct()
                .ToList();
        }

        /// <summary>
        /// The client's partners whose members hold an official role on the client at some time in
        /// the period, with the partners bound to the client directly.
        /// </summary>
        public IEnumerable<Person> GetClientPartnersByFiscalYear(int clientId, DateTime startDate, DateTime endDate)
        {
            var officialIds = Context.ClientOfficials
                .Where(o => o.OfficialParentFk == clientId
                            && (o.FromDate == null || o.FromDate <= endDate)
                            && (o.ToDate == null || o.ToDate >= startDate))
                .Select(o => o.OfficialFk);
            return Context.PartnerMembers
                .Where(x => officialIds.Contains(x.MemberFk) || x.ClientPartnerMember.Any(c => c.ClientFk == clientId))
                .Select(x => x.PersonPartner)
                .Distinct()
                .ToList();
        }

        public void DeleteEmployeeFromPartner(int partnerId, int memberId)
        {
            foreach (var partnerMember in Context.PartnerMembers.Where(x => x.PartnerFk == partnerId && x.MemberFk == memberId).ToList())
            {
                Context.PartnerMembers.Remove(partnerMember);
            }
        }

        public void DeletePartnerEmployees(IBureauDbContext context, Person person)
        {
            foreach (var partnerMember in context.PartnerMembers.Where(x => x.PartnerFk == person.Id).ToList())
            {
                context.PartnerMembers.Remove(partnerMember);
            }
        }

        public void AddPartnerMember(PartnerMember partnerMember)
        {
            Context.PartnerMembers.Add(partnerMember);
        }

        public bool CheckIfPartnerMemberExits(int partnerId, int memberId)
        {
            return Context.PartnerMembers.Any(x => x.PartnerFk == partnerId && x.MemberFk == memberId);
        }

        /// <summary>The partner is listed as its own member, so clients can be bound to the partner itself.</summary>
        public void AddPartnerToPartnerMemberTable(int partnerId)
        {
            if (!CheckIfPartnerMemberExits(partnerId, partnerId))
            {
                Context.PartnerMembers.Add(new PartnerMember { PartnerFk = partnerId, MemberFk = partnerId });
            }
        }

        /// <summary>
        /// The employee's addresses take the partner's address lines, type by type, and point to
        /// the partner's address as their parent; a type the employee lacks is added.
        /// </summary>
        public void UpdateEmployeeAddress(Person partner, Person employee)
        {
            foreach (var address in partner.Addresses.ToList())
            {
                var target = employee.Addresses.FirstOrDefault(x => x.AddressTypeFk == address.AddressTypeFk);
                if (target == null)
                {
                    target = Context.Addresses.Create();
                    target.AddressTypeFk = address.AddressTypeFk;
                    target.IsMain = address.IsMain;
                    employee.Addresses.Add(target);
                }
                AddressHelper.CopyAddressData(address, target);
                target.ParentAddressFk = address.Id;
            }
        }
    }
}
