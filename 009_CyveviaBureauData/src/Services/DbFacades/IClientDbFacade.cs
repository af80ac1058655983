/*
 * Declares client reads, creation, saving and deletion over Person entities. Most members take an
 * IBureauDbContext from the caller, so their results are tracked by that context and saved with
 * it. A few counting and lookup members take no context at all. The respite queries take extra
 * filters as a list of expression trees.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;


namespace Cyvevia.Bureau.Data.Services.DbFacades
{
    public interface IClientDbFacade
    {
        /// <summary>
        /// One overload adds an administratorId check and one does not; both return a plain bool.
        /// </summary>
        bool CheckIfClientExists(IBureauDbContext context, int id, int administratorId);
        bool CheckIfClientExists(IBureauDbContext context, int id);

        bool SaveClient(IBureauDbContext context, Person client);

        bool DeleteClient(IBureauDbContext context, Person client, int administratorId);
        /// <summary>
        /// Creation needs a person type id and an admin id; this overload takes a document folder
        /// name, while CreateClientWithSsn takes an ssn instead.
        /// </summary>
        Person CreateClient(IBureauDbContext context, int personTypeId, int administratorId, string documentFolderName);

        Person CreateClientWithSsn(IBureauDbContext context, int personTypeId, string ssn, int administratorId);
        /// <summary>
        /// Returns nothing, unlike the Create methods, so the given Person is the one changed.
        /// </summary>
        void MakeClient(IBureauDbContext context, Person subject, int adminId);

        /// <summary>
        /// No context parameter, so these counts do not share a caller's unit of work and do not
        /// see its unsaved changes.
        /// </summary>
        int GetNumberOfActiveClients();
        int GetNumberOfClientsByAdmin(int id);

        Person GetClientById(IBureauDbContext context, int id);
        
        /// <summary>
        /// Three overloads: int without context, context with int, and int? without context.
        /// </summary>
        Person GetActiveClientById(int id);

        Person GetActiveClientById(IBureauDbContext dbContext, int clientId);

        Person GetActiveClientById(int? id);
       
        Person GetClientByIdWithFiscalYear(IBureauDbContext context, int id);

        Person GetClientWithCustomFields(IBureauDbContext context, int id);




        IEnumerable<Person> GetAllClients(IBureauDbContext context);

        IEnumerable<Person> GetAllClientsByIdList(IBureauDbContext context, IEnumerable<int> idsList);

        IEnumerable<Person> GetAllActiveClients(IBureauDbContext context);

        IEnumerable<string> GetClientsNumbers(IBureauDbContext context);

        IEnumerable<Person> GetAllActivePrivatePersonsWithRespites(IBureauDbContext context);

        /// <summary>
        /// Expression&lt;Func&lt;Person, bool&gt;&gt; filters can be translated by a LINQ provider
        /// into the query instead of running in memory.
        /// </summary>
        IEnumerable<Person> GetAllActivePrivatePersonsWithRespites(IBureauDbContext context, List<Expression<Func<Person, bool>>> predicates);

        /// <summary>
        /// Same filters as the previous overload, with an added office id to narrow the result.
        /// </summary>
        IEnumerable<Person> GetAllActivePrivatePersonsWithRespitesInOffice(IBureauDbContext context, List<Expression<Func<Person, bool>>> predicates, int officeId);

        Person GetPrivatePersonBySsn(IBureauDbContext context, string ssn);

        /// <summary>
        /// Nullable result for when no client id comes back for the given number and ssn.
        /// </summary>
        int? GetClientId(IBureauDbContext context, string clientNumber, string ssn);

        Person GetTimeTrackedClient(IBureauDbContext context, string clientNumber, string ssn);
    }
}
