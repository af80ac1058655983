/*
 * Reads and prepares client records, which are Person rows in the context's Clients set. Generic
 * person creation, saving, deletion and client marking are handed to a person facade resolved from
 * the Unity container at construction. Most methods work on a context owned by the caller and
 * leave saving to that caller. The count, parent lookup and id-only lookup methods resolve their
 * own context from the container and dispose it before returning, so any entities they return are
 * no longer attached to an open context. The create and make-client paths fill in defaults such as
 * administrator, fiscal year type, office, tax-return flag and respite type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Linq.Expressions;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    public class ClientDbFacade : IClientDbFacade
    {
        /// <summary>
        /// Resolved once in the constructor; every save, delete and create call goes through this
        /// instance.
        /// </summary>
        private readonly IPersonDbFacade personDbFacade;
        /// <summary>
        /// Kept so that methods without a context parameter can resolve a fresh context on each
        /// call.
        /// </summary>
        private readonly IUnityContainer container;

        public ClientDbFacade(IUnityContainer container)
        {
            this.container = container;
            personDbFacade = container.Resolve<IPersonDbFacade>();
        }

        public bool SaveClient(IBureauDbContext context, Person client)
        {
            return personDbFacade.SavePerson(context, client);
        }

        /// <summary>
        /// Unsaved clients (Id of 0 or less) have nothing stored, so the method reports success
        /// without touching the context. For stored clients, children are unlinked first, and those
        /// changes only persist when the caller saves the context.
        /// </summary>
        public bool DeleteClient(IBureauDbContext context, Person client, int administratorId)
        {
            var clients = context.Clients;

            if (client.Id > 0)
            {
                // Enumerating the query loads every child of this client into the caller's
                // context, so the cleared ParentClient references are tracked there.
                foreach (var childClient in clients.Where(x => x.ParentClientFk == client.Id))
                {
                    childClient.ParentClient = null;
                }
                return personDbFacade.DeletePerson(context, client, administratorId);
            }
            return true;
        }

        /// <summary>
        /// Passes null for the document folder name and sets the SSN only after the defaults are
        /// applied.
        /// </summary>
        public Person CreateClientWithSsn(IBureauDbContext context, int personTypeId, string ssn, int administratorId)
        {
            var person = CreateClient(context, personTypeId, administratorId, null);
            person.Ssn = ssn;
            return person;
        }

        public Person CreateClient(IBureauDbContext context,int personTypeId, int administratorId, string documentFolderName)
        {
            var person = personDbFacade.CreatePerson(context, (PersonTypeEnum)personTypeId, true, false, false, false, false);

            SetDefaultRespiteTypeAndElectronicRespiteRequest(person);

            person.AdministratorFk = administratorId;
            // Fixed default of 1, the same value MakeClient uses when no fiscal year type is set.
            person.FiscalYearTypeFk = 1;
            // SingleOrDefault returns null for an unknown administrator id, and reading OfficeFk
            // then throws NullReferenceException, so administratorId must match an existing
            // administrator.
            person.OfficeFk = context.Administrators.SingleOrDefault(x => x.Id == administratorId).OfficeFk;

            // Denmark-only rule: person type 25 gets this flag set to false explicitly, while
            // other types keep whatever CreatePerson gave them.
            if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                if (personTypeId == 25)
                {
                    person.DK_IsLonmodtagerHovedaktionaer = false;
                }
            }

            return person;
        }

        /// <summary>
        /// Static so it can be applied to any Person without a facade instance. The tax-return flag
        /// is always overwritten from the type. The respite type is only filled when it is empty.
        /// Example: PersonTypeFk 1 with a null RespiteTypeFk gets 1, any other type (including a
        /// null PersonTypeFk) gets 3, and an existing RespiteTypeFk of 2 stays 2.
        /// </summary>
        public static void SetDefaultRespiteTypeAndElectronicRespiteRequest(Person person)
        {
            if (person.PersonTypeEnum == PersonTypeEnum.SE_SoleProprietorship ||
                person.PersonTypeEnum == PersonTypeEnum.SE_EnkeltBolag)
            {
                person.ElectronicTaxReturn = false;
            }
            else
            {
                person.ElectronicTaxReturn = true;
            }

            if (person.PersonTypeFk == 1 && person.PersonTypeFk.HasValue)
            {
                person.RespiteTypeFk = person.RespiteTypeFk ?? 1;
            }
            else
            {
                person.RespiteTypeFk = person.RespiteTypeFk ?? 3;
            }
        }

        /// <summary>
        /// Unlike CreateClient, this only fills fields that are still null, so values already on
        /// the subject are kept. The office lookup only runs when OfficeFk is null and has the same
        /// requirement that adminId exists.
        /// </summary>
        public void MakeClient(IBureauDbContext context, Person subject, int adminId)
        {
            personDbFacade.MakeClient(context, subject);

            if (subject.AdministratorFk == null)
            {
                subject.AdministratorFk = adminId;
            }

            if (subject.FiscalYearTypeFk == null)
            {
                subject.FiscalYearTypeFk = 1;
            }

            if (subject.OfficeFk == null)
            {
                subject.OfficeFk = context.Administrators.SingleOrDefault(x => x.Id == adminId).OfficeFk;
            }
        }

        /// <summary>
        /// The context is created here and disposed by the using block once the count returns.
        /// </summary>
        public int GetNumberOfActiveClients()
        {
            using (var context = container.Resolve<IBureauDbContext>())
            {
                return context.Clients.Count(x => x.IsActiveClient);
            }
        }

        /// <summary>
        /// The try/finally disposes the context exactly as a using block would.
        /// </summary>
        public int GetNumberOfClientsByAdmin(int id)
        {
            var context = container.Resolve<IBureauDbContext>();
            try
            {
                return context.Clients.Count(x => x.AdministratorFk == id);
            }
            finally
            {
                context?.Dispose();
            }
        }

        /// <summary>
        /// Eager-loads custom fields together with their definition, type and values, so reading
        /// them needs no further queries.
        /// </summary>
        public Person GetClientWithCustomFields(IBureauDbContext context, int id)
        {
            return context.Clients
                .Include("CustomFields.CustomFieldDefinition")
                .Include("CustomFields.CustomFieldDefinition.CustomFieldType")
                .Include("CustomFields.CustomFieldDefinition.Values")
                .SingleOrDefault(x => x.Id == id);
        }

        public Person GetClientById(IBureauDbContext context, int id)
        {
            return context.Clients.SingleOrDefault(c => c.Id == id);
        }

        public bool CheckIfClientExists(IBureauDbContext context, int id, int administratorId)
        {
            return context.Clients.Any(x => x.Id == id && x.AdministratorFk == administratorId);
        }

        public bool CheckIfClientExists(IBureauDbContext context, int id)
        {
            return context.Clients.Any(x => x.Id == id);
        }

        /// <summary>
        /// ToArray runs the query immediately instead of when the result is later enumerated.
        /// </summary>
        public IEnumerable<string> GetClientsNumbers(IBureauDbContext context)
        {
            return context.Clients.Select(x => x.ClientNumber)
                .ToArray();
        }

        /// <summary>
        /// Loads active clients of PersonTypeFk 1, the same type the SSN lookup treats as a private
        /// person, together with their Administrator and RespiteType.
        /// </summary>
        public IEnumerable<Person> GetAllActivePrivatePersonsWithRespites(IBureauDbContext context)
        {
            return context.Clients
                .Include("Administrator")
                .Include("RespiteType")
                .Where(x => x.IsActiveClient && x.PersonTypeFk == 1)
                .ToList();
        }

        public IEnumerable<Person> GetAllActivePrivatePersonsWithRespites(IBureauDbContext context, List<Expression<Func<Person, bool>>> predicates)
        {
            var query = context.Clients
                .Include("Administrator")
                .Include("RespiteType")
                .Where(x => x.IsActiveClient && x.PersonTypeFk == 1);

            // Each predicate is chained as another Where, so all of them must hold. An empty list
            // leaves only the base filter. Example: two predicates return only clients matching
            // both plus the active, type-1 condition.
            return predicates.Aggregate(query, (current, predicate) => current.Where(predicate)).ToList();
        }

        public IEnumerable<Person> GetAllActivePrivatePersonsWithRespitesInOffice(IBureauDbContext context, List<Expression<Func<Person, bool>>> predicates, int officeId)
        {
            // An officeId of 0 means no office filter and falls back to the overload above.
            if (officeId == 0)
            {
                return GetAllActivePrivatePersonsWithRespites(context, predicates);
            }
            // Unlike the zero-office path, this query does not eager-load Administrator and
            // RespiteType.
            var query = context.Clients
                .Where(x => x.IsActiveClient && x.PersonTypeFk == 1 && x.OfficeFk == officeId);

            return predicates.Aggregate(query, (current, predicate) => current.Where(predicate)).ToList();
        }

        /// <summary>
        /// The context is disposed before returning, so the returned entity is detached. The result
        /// is null when the client is missing or inactive.
        /// </summary>
        public Person GetActiveClientById(int id)
        {
            using (var context = container.Resolve<IBureauDbContext>())
            {
                return GetActiveClientById(context, id);
            }
        }

        public Person GetActiveClientById(IBureauDbContext context, int id)
        {
            return context.Clients.SingleOrDefault(x => x.IsActiveClient && x.Id == id);
        }

        /// <summary>
        /// A null id returns null without opening a context.
        /// </summary>
        public Person GetActiveClientById(int? id)
        {
            if (id == null)
            {
                return null;
            }
            return GetActiveClientById(id.Value);
        }

        public IEnumerable<Person> GetAllClientsByIdList(IBureauDbContext context, IEnumerable<int> idsList)
        {
            // Entity Framework turns Contains into an IN list over idsList. An empty list returns
            // an empty array.
            return context.Clients.Where(x => idsList.Contains(x.Id)).ToArray();
        }

        public IEnumerable<Person> GetAllActiveClients(IBureauDbContext context)
        {
            return context.Clients.Where(x => x.IsActiveClient).ToArray();
        }

        /// <summary>
        /// Returns every client whose ParentClientFk equals id; the query applies no active-client
        /// condition.
        /// </summary>
        public IEnumerable<Person> GetActiveClientsByParentId(int id)
        {
            var context = container.Resolve<IBureauDbContext>();

            try
            {
                return context.Clients.Where(x => x.ParentClientFk == id).ToArray();
            }
            finally
            {
                context?.Dispose();
            }
        }

        public IEnumerable<Person> GetAllClients(IBureauDbContext context)
        {
            return context.Clients.ToList();
        }

        public Person GetClientByIdWithFiscalYear(IBureauDbContext context, int id)
        {
            // Pulls fiscal years, their operation assignments, the fiscal year type and operations
            // with their types and child operations in a single query. The result is null if the
            // id is not found.
            return context.Clients.Where(x => x.Id == id)
                .Include("FiscalYears")
                .Include("FiscalYears.OperationAssignments")
                .Include("FiscalYearType")
                .Include("Operations")
                .Include("Operations.OperationType")
                .Include("Operations.ChildOperations")
                .FirstOrDefault();
        }

        public Person GetPrivatePersonBySsn(IBureauDbContext context, string ssn)
        {
            // Takes the first active type-1 client with this SSN, or null if none matches.
            return context.Clients.Where(x => x.IsActiveClient && x.PersonTypeFk == 1 && x.Ssn == ssn).FirstOrDefault();
        }

        public int? GetClientId(IBureauDbContext context, string clientNumber, string ssn)
        {
            var query = context.Clients.Where(x => x.ClientNumber == clientNumber && x.Ssn == ssn);
            // Any and First run as two separate queries. When several rows match, the id of the
            // first one returned is used, and null means no match.
            if (query.Any())
            {
                return query.First().Id;
            }

            return null;
        }

        public Person GetTimeTrackedClient(IBureauDbContext context, string clientNumber, string ssn)
        {
            var query = context.Clients.Where(x =>
                x.ClientNumber == clientNumber && x.Ssn == ssn);
            
            // Prefers a time-tracked match. Example: if two rows share the number and SSN and only
            // one is time tracked, that one is returned; if neither is, the first match is
            // returned, and null is returned when none match.
            var trackedPerson = query.FirstOrDefault(x => x.IsTimeTracked);
            if (trackedPerson != null)
            {
                return trackedPerson;
            }

            return query.FirstOrDefault();
        }
    }
}
