/*
 * Declares creation, saving, deletion and lookup of Person records. It also declares helpers that
 * attach empty mailing, visiting and invoice addresses and that mark a person as administrator or
 * client. Every member except the three AddEmpty...Address methods takes the caller's
 * IBureauDbContext.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Data.Services.DbFacades
{
    public interface IPersonDbFacade
    {
        /// <summary>
        /// The role flags are independent bools, so the signature lets a caller set several at once
        /// for one person.
        /// </summary>
        Person CreatePerson(
            IBureauDbContext context,
            PersonTypeEnum personTypeId,
            bool isClient,
            bool isAdministrator,
            bool isOfficial,
            bool isPartner,
            bool isMember);

        /// <summary>
        /// guid defaults to null and inBatch to false, so a plain call passes neither.
        /// </summary>
        bool SavePerson(IBureauDbContext context, Person person, string guid = null, bool inBatch = false);

        bool DeletePerson(IBureauDbContext context, Person person, int administratorId);

        Address AddEmptyMailingAddress(Person person);

        Address AddEmptyVisitingAddress(Person person);

        Address AddEmptyInvoiceAddress(Person person);

        /// <summary>
        /// loggedInAdministratorId is optional and defaults to null, unlike MakeClient, which has
        /// no such parameter.
        /// </summary>
        void MakeAdministrator(IBureauDbContext context, Person entity, int? loggedInAdministratorId = null);

        void MakeClient(IBureauDbContext context, Person entity);

        bool IsPersonNotExists(IBureauDbContext context, string clientNumber);

        Person GetPersonById(IBureauDbContext context, int id);

        Person GetPersonBySsn(IBureauDbContext context, string ssn);

        /// <summary>
        /// Returns IQueryable rather than a single Person, so a client number lookup may yield zero
        /// or several rows. It runs only when the result is enumerated.
        /// </summary>
        IQueryable<Person> GetPersonByClientNumber(IBureauDbContext context, string clientNumber);

        Person GetPersonWithCustomFields(IBureauDbContext context, int id);

        Person GetPersonWithDocumentNode(IBureauDbContext context, int id);

        IEnumerable<int> GetClientIdsByFolderTemplateId(IBureauDbContext context, int folderTemplateId);

        bool IsExistsDuplicatePerson(IBureauDbContext context, int personId, string ssn);

        bool CheckIfPersonExists(IBureauDbContext context, int id);

        int GetNumberOfClientsWithFolderTemplateId(IBureauDbContext context, int folderTemplateId);

        /// <summary>
        /// Retuns id to person, otherwise null if not found.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="emailAddress"></param>
        /// <returns>person can be null if no person found</returns>
        Person GetPersonIdByEmail(IBureauDbContext context, string emailAddress);
    }
}
