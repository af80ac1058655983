using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure
{
    /// <summary>
    /// Data-access contract for partners and the members linked to them.
    /// </summary>
    public interface IPartnerDataFacade : IBaseModuleFacade
    {
        IClientDataFacade ClientDataFacade { get; }
        /// <summary>
        /// A non-null guid and inBatch flag let the save take part in a larger batch instead of
        /// standing alone.
        /// </summary>
        bool SavePartner(Person person,
            string guid = null,
            bool inBatch = false);

        /// <summary>
        /// Creates a partner with the specified person type and assigns a new person ID.
        /// </summary>
        /// <param name="personTypeId">The person type id.</param>
        /// <returns>Created and saved in db person</returns>
        Person CreatePartner(PersonTypeEnum personTypeId);

        /// <summary>
        /// Gets the clients of a partner.
        /// </summary>
        /// <param name="partnerId">The partner id.</param>
        IEnumerable<Person> GetPartnerClients(int partnerId);


        /// <summary>
        /// Gets partner person by member id
        /// </summary>
        Person GetPartnerByMemberId(int memberId);

        /// <summary>
        /// Gets the partners of a client.
        /// </summary>
        /// <param name="clientId">The client id.</param>
        IEnumerable<Person> GetClientPartners(int clientId);

        /// <summary>
        /// Only partners linked to the client within the given start and end dates are returned.
        /// </summary>
        IEnumerable<Person> GetClientPartnersByFiscalYear(int clientId, DateTime startDate, DateTime endDate);

        void DeleteEmployeeFromPartner(int partnerId, int memberId);

        /// <summary>
        /// Takes a caller-supplied context so member removal can share a transaction with deleting
        /// the person.
        /// </summary>
        void DeletePartnerEmployees(IBureauDbContext context, Person person);

        /// <summary>
        /// Callers check CheckIfPartnerMemberExits first, since adding the same partner and member
        /// pair twice is not guarded here.
        /// </summary>
        void AddPartnerMember(PartnerMember partnerMember);

        /// <summary>
        /// Method to check if partner member exists in db before adding client or tax origin as a partner member
        /// </summary>
        bool CheckIfPartnerMemberExits(int partnerId, int memberId);


        /// <summary>
        /// Method to add member to partner member table on Restore.
        /// </summary>
        void AddPartnerToPartnerMemberTable(int partnerId);

        /// <summary>
        /// When member lives at the same address as partner, it automatically updates the partner when using mgo or API
        /// </summary>
        void UpdateEmployeeAddress(Person partner, Person employee);
    }
}
