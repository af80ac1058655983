/*
 * The client module's data access in one object. Every call runs against the facade's Context,
 * either directly through its sets or through client, person and client-official db facades that
 * are resolved from the container on first use and then kept. Additions and removals only stage
 * changes in that Context and stay pending until it is saved. OperationDataFacade is built over
 * the same Context, so work done through it joins the same unit of work.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using Cyvevia.Bureau.Base.Modules.ClientList;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.DbFacades.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Data.Impl
{
    /// <summary>
    /// The client module's unit of work: clients, their officials, agreements, communications and
    /// templates on the facade's own context, over the client, person and client-official db
    /// facades; changes are stored by Save. Whether a new client may be created is decided by the
    /// bureau's IClientFacade.
    /// </summary>
    public class ClientDataFacade : BaseModuleFacade, IClientDataFacade
    {
        /// <summary>
        /// These fields stay null until the matching property below first resolves and caches the
        /// facade.
        /// </summary>
        private IClientDbFacade clientDbFacade;
        private IPersonDbFacade personDbFacade;
        private IClientOfficialDbFacade clientOfficialDbFacade;
        private IOperationDataFacade operationDataFacade;

        public ClientDataFacade(IUnityContainer container, IBureauDbContext context)
            : base(container, context)
        {
        }

        private IClientDbFacade ClientDb
        {
            // The ??= style pattern resolves once per ClientDataFacade and then reuses that
            // instance for every later call.
            get { return clientDbFacade ?? (clientDbFacade = container.Resolve<IClientDbFacade>()); }
        }

        private IPersonDbFacade PersonDb
        {
            get { return personDbFacade ?? (personDbFacade = container.Resolve<IPersonDbFacade>()); }
        }

        private IClientOfficialDbFacade ClientOfficialDb
        {
            get { return clientOfficialDbFacade ?? (clientOfficialDbFacade = container.Resolve<IClientOfficialDbFacade>()); }
        }

        /// <summary>Shares this facade's context.</summary>
        public IOperationDataFacade OperationDataFacade
        {
            // The override replaces the constructor argument named "context" with this facade's
            // Context, so operations read and write through the same change tracker as clients.
            // The name must match the constructor parameter's name for the override to apply.
            get { return operationDataFacade ?? (operationDataFacade = container.Resolve<IOperationDataFacade>(new ParameterOverride("context", Context))); }
        }

        public Person GetClientById(int id)
        {
            return ClientDb.GetClientById(Context, id);
        }

        public Person GetPersonById(int id)
        {
            return PersonDb.GetPersonById(Context, id);
        }

        public IEnumerable<Person> GetSsnListForClientIds(IEnumerable<int> listOfOkClientIds)
        {
            // Copying the ids into a list enumerates the input once and gives Contains a plain
            // list to match against. Ids with no client row are simply absent from the result.
            var ids = listOfOkClientIds.ToList();
            return Context.Clients.Where(x => ids.Contains(x.Id)).ToList();
        }

        public IEnumerable<Person> GetPrivateClients()
        {
            return ClientDb.GetAllActivePrivatePersonsWithRespites(Context);
        }

        public IEnumerable<Person> GetPrivateClients(List<Expression<Func<Person, bool>>> predicates)
        {
            return ClientDb.GetAllActivePrivatePersonsWithRespites(Context, predicates);
        }

        public IEnumerable<Person> GetPrivateClientsInOffice(List<Expression<Func<Person, bool>>> predicates, int officeId)
        {
            return ClientDb.GetAllActivePrivatePersonsWithRespitesInOffice(Context, predicates, officeId);
        }

        public Person GetPrivatePersonBySsn(string ssn)
        {
            return ClientDb.GetPrivatePersonBySsn(Context, ssn);
        }

        public bool CheckIfClientExists(int id, int administratorId)
        {
            return ClientDb.CheckIfClientExists(Context, id, administratorId);
        }

        public IEnumerable<Person> GetAllClients()
        {
            return ClientDb.GetAllClients(Context);
        }

        public IEnumerable<string> GetClientsNumbers()
        {
            return ClientDb.GetClientsNumbers(Context);
        }

        public IEnumerable<Person> GetAllClientsByIdList(IEnumerable<int> idsList)
        {
            return ClientDb.GetAllClientsByIdList(Context, idsList);
        }

        public Person GetClientByIdWithFiscalYear(int id)
        {
            return ClientDb.GetClientByIdWithFiscalYear(Context, id);
        }

        public IEnumerable<Person> GetAllActiveClients()
        {
            return ClientDb.GetAllActiveClients(Context);
        }

        public IEnumerable<int> GetClientIdsByFolderTemplateId(int folderTemplateId)
        {
            return PersonDb.GetClientIdsByFolderTemplateId(Context, folderTemplateId);
        }

        public int GetNumberOfClientsWithFolderTemplateId(int folderTemplateId)
        {
            return PersonDb.GetNumberOfClientsWithFolderTemplateId(Context, folderTemplateId);
        }

        public Person CreateClient(int personTypeId, int administratorId, string documentFolderName)
        {
            return ClientDb.CreateClient(Context, personTypeId, administratorId, documentFolderName);
        }

        /// <summary>
        /// A client of the private-person type of the current culture.
        /// </summary>
        public Person CreatePrivateClient(int administratorId, string documentFolderName)
        {
            // The private-person type is resolved per call from the task, so its value follows
            // whatever that task returns at that moment, then it is cast to int for CreateClient.
            var privatePersonType = container.Resolve<IGetPrivatePersonEnumTask>().Do();
            return CreateClient((int)privatePersonType, administratorId, documentFolderName);
        }

        public Person CreateClientWithSsn(int personTypeId, string ssn, int administratorId)
        {
            return ClientDb.CreateClientWithSsn(Context, personTypeId, ssn, administratorId);
        }

        /// <summary>
        /// A private person that is an official only.
        /// </summary>
        public Person CreateOfficial()
        {
            var privatePersonType = container.Resolve<IGetPrivatePersonEnumTask>().Do();
            // Of the five positional flags only the third is true, which differs from
            // EmployeeDataFacade's CreateEmployee, where only the second is set.
            return PersonDb.CreatePerson(Context, privatePersonType, false, false, true, false, false);
        }

        public bool SaveClient(Person client)
        {
            return ClientDb.SaveClient(Context, client);
        }

        public void MakeClient(Person subject, int adminId)
        {
            ClientDb.MakeClient(Context, subject, adminId);
        }

        public Person GetClientWithCustomFields(int id)
        {
            return ClientDb.GetClientWithCustomFields(Context, id);
        }

        public Person GetPersonWithCustomFields(int id)
        {
            return PersonDb.GetPersonWithCustomFields(Context, id);
        }

        /// <summary>
        /// Loads the person's custom fields into the instance this context tracks.
        /// </summary>
        public void GetPersonData(Person person)
        {
            // The returned entity is discarded. The data reaches person only through EF's identity
            // resolution, so person must be the instance this Context tracks under person.Id.
            PersonDb.GetPersonWithCustomFields(Context, person.Id);
        }

        /// <summary>
        /// The bureau's own check decides; this facade adds no rule of its own.
        /// </summary>
        public bool CanCreateNewClient(bool showmessage)
        {
            // The IClientFacade is resolved per call, and showmessage is passed through unchanged.
            return container.Resolve<IClientFacade>().CanCreateNewClient(showmessage);
        }

        public void AddPropertiesFromTemplate(PersonTemplate template, Person client)
        {
            // The task gets this facade's Context, so the properties it copies onto the client are
            // tracked here and stay pending with the rest.
            container.Resolve<IAddPropertiesFromTemplateToClientTask>().Do(template, client, Context);
        }

        public ClientOfficial GetClientOfficialById(int id)
        {
            return ClientOfficialDb.GetClientOfficialById(Context, id);
        }

        public IEnumerable<ClientOfficial> GetOfficialClients(int id)
        {
            return ClientOfficialDb.GetClientsOfficialsWithTypesAndParent(Context, id);
        }

        public List<ClientOfficial> GetAllOfficialsForClient(int clientId)
        {
            return ClientOfficialDb.GetAllOfficialsForClient(Context, clientId);
        }

        public void AddOfficialClient(ClientOfficial item)
        {
            ClientOfficialDb.AddClientOfficial(Context, item);
        }

        public void DeleteClientOfficials(ClientOfficial item)
        {
            ClientOfficialDb.RemoveClientOfficial(Context, item);
        }

        public IEnumerable<ClientOfficial> GetUpwardRolesForClient(int clientId, List<int> upwardClientOfficialEnumIds)
        {
            return ClientOfficialDb.GetUpwardRolesForClient(Context, clientId, upwardClientOfficialEnumIds);
        }

        public Communication GetCommunicationById(int id)
        {
            // Returns null when no communication has that id.
            return Context.Communications.FirstOrDefault(x => x.Id == id);
        }

        public void DeleteCommunication(Communication item)
        {
            // Remove only marks the entity as deleted in Context; the row goes when the context is
            // saved.
            Context.Communications.Remove(item);
        }

        public IEnumerable<PersonTemplate> GetPersonTemplatesByFolderId(int id, bool isOrdered = true)
        {
            // The query is still unexecuted here. The next line either sorts it by Name or keeps
            // the store's order, and then materializes it.
            var templates = Context.PersonTemplates.Where(x => x.FolderTemplateFk == id);
            return isOrdered ? templates.OrderBy(x => x.Name).ToList() : templates.ToList();
        }

        public Agreement GetAgreementWithType(int id)
        {
            // The string must match the navigation property name, or EF throws when the query
            // runs.
            return Context.Agreements.Include("AgreementType").FirstOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// The client's agreements in the store and those added to this context and not yet saved;
        /// an agreement has expired when its end date is before today.
        /// </summary>
        public IEnumerable<ClientAgreement> GetClientAgreements(int clientId, bool isShowExprired = false)
        {
            // Load pulls the client's stored agreements, with their agreement types and
            // administrators, into Context without returning them, so the Local query below also
            // sees them.
            Context.ClientAgreements.Include("Agreement.AgreementType").Include("Administrator")
                .Where(x => x.ClientFk == clientId).Load();
            // Today is read once so every row is compared with the same date.
            var today = DateTime.Today;
            // Local holds both the loaded rows and agreements added to this context but not saved,
            // and excludes those marked deleted. Matching on Client.Id as well as ClientFk covers
            // new agreements whose Client is set but whose key is not yet filled. An end date of
            // today or later, or no end date, is kept. With isShowExprired false, an agreement
            // that ended yesterday is dropped.
            return Context.ClientAgreements.Local
                .Where(x => (x.ClientFk == clientId || (x.Client != null && x.Client.Id == clientId))
                            && (isShowExprired || x.EndDate == null || x.EndDate.Value >= today))
                .ToList();
        }

        public void AddClientAgreement(ClientAgreement agreement)
        {
            // Staged in Context only; it becomes visible to GetClientAgreements through Local
            // before any save.
            Context.ClientAgreements.Add(agreement);
        }

        public void RemoveClientAgreement(ClientAgreement clientAgreement)
        {
            // Marks the agreement as deleted in Context, which also removes it from the Local view
            // GetClientAgreements reads.
            Context.ClientAgreements.Remove(clientAgreement);
        }

        public void AddClientDigitalSignatureCaseFile(DigitalSignatureCaseFile digitalSignatureCaseFile)
        {
            // Staged in Context until the context is saved, like the agreement changes above.
            Context.DigitalSignatureCaseFiles.Add(digitalSignatureCaseFile);
        }
    }
}
