using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure
{
    /// <summary>
    /// Interface representing data manager facade for Client module.
    /// </summary>
    public interface IClientDataFacade : IBaseModuleFacade, IDisposable
    {
        #region properties

        /// <summary>
        /// Operation facade exposed through the client facade.
        /// </summary>
        IOperationDataFacade OperationDataFacade { get; }
        #endregion//properties
        /* Service methods: */
        Person GetClientById(int id);

        /// <summary>
        /// Differs from GetClientById: it looks up any person by id, not only clients.
        /// </summary>
        Person GetPersonById(int id);
        /// <summary>
        /// Returns the persons for the given client ids so their ssn values can be read.
        /// </summary>
        IEnumerable<Person> GetSsnListForClientIds(IEnumerable<int> listOfOkClientIds);
        /// <summary>
        /// Gets the private clients.
        /// </summary>
        /// <returns></returns>
        IEnumerable<Person> GetPrivateClients();

        /// <summary>
        /// Applies each predicate in the list to the private clients.
        /// </summary>
        IEnumerable<Person> GetPrivateClients(List<Expression<Func<Person, bool>>> predicates);
        /// <summary>
        /// Same as the predicate overload, limited to the given office.
        /// </summary>
        IEnumerable<Person> GetPrivateClientsInOffice(List<Expression<Func<Person, bool>>> predicates, int officeId);
        /// <summary>
        /// Checks that the client exists for the given administrator.
        /// </summary>
        bool CheckIfClientExists(int id, int administratorId);

        /// <summary>
        /// Returns every client, while GetAllActiveClients returns only the active ones.
        /// </summary>
        IEnumerable<Person> GetAllClients();

        /// <summary>
        /// Get all client numbers
        /// </summary>
        /// <returns>list of numbers</returns>
        IEnumerable<string> GetClientsNumbers();

        /// <summary>
        /// Gets all clients by identifier list.
        /// </summary>
        /// <param name="idsList">The ids list.</param>
        /// <returns></returns>
        IEnumerable<Person> GetAllClientsByIdList(IEnumerable<int> idsList);

        /// <summary>
        /// Client with it's fiscal years.
        /// </summary>
        /// <param name="id">Client's Id</param>
        /// <returns>Client of selected year.</returns>
        Person GetClientByIdWithFiscalYear(int id);

        /// <summary>
        /// Gets all active clients.
        /// </summary>
        /// <returns></returns>
        IEnumerable<Person> GetAllActiveClients();

        /// <summary>
        /// Gets the client ids by folder template id.
        /// </summary>
        /// <param name="folderTemplateId">The folder template id.</param>
        /// <returns></returns>
        IEnumerable<int> GetClientIdsByFolderTemplateId(int folderTemplateId);

        /// <summary>
        /// Gets the number of clients with folder template id.
        /// </summary>
        /// <param name="folderTemplateId">The folder template id.</param>
        /// <returns></returns>
        int GetNumberOfClientsWithFolderTemplateId(int folderTemplateId);

        /// <summary>
        /// Creates a new client.
        /// </summary>
        /// <param name="personTypeId">The person type id.</param>
        /// <param name="administratorId">The administrator id.</param>
        /// <param name="documentFolderName">Name of the folder.</param>
        /// <returns></returns>
        Person CreateClient(int personTypeId, int administratorId, string documentFolderName);

        /// <summary>
        /// Creates a new private client.
        /// </summary>
        /// <param name="administratorId">The administrator id.</param>
        /// <param name="documentFolderName">Name of the folder.</param>
        /// <returns></returns>
        Person CreatePrivateClient(int administratorId, string documentFolderName);

        /// <summary>
        /// Creates a new client specified by person type id with corresponding social security number.
        /// If corresponding ssn is found in the data base this method will return the same.
        /// </summary>
        /// <param name="personTypeId">The person type id.</param>
        /// <param name="ssn">The ssn.</param>
        /// <param name="administratorId">The administrator id.</param>
        /// <returns></returns>
        Person CreateClientWithSsn(int personTypeId, string ssn, int administratorId);

        /// <summary>
        /// Creates a new official.
        /// </summary>
        /// <returns></returns>
        Person CreateOfficial();

        /// <summary>
        /// Returns true when the client was saved.
        /// </summary>
        bool SaveClient(Person client);

        /// <summary>
        /// Makes a new client from an old client
        /// </summary>
        /// <param name="subject">The clients person to process.</param>
        /// <param name="adminId">The administrator id.</param>
        void MakeClient(Person subject, int adminId);

        /// <summary>
        /// Gets the client with custom fields.
        /// </summary>
        /// <param name="id">The client id.</param>
        /// <returns></returns>
        Person GetClientWithCustomFields(int id);
        /// <summary>
        /// Person counterpart of GetClientWithCustomFields.
        /// </summary>
        Person GetPersonWithCustomFields(int id);

        /// <summary>
        /// Returns nothing, so the data is loaded into the person passed in.
        /// </summary>
        void GetPersonData(Person person);

        /// <summary>
        /// When showmessage is true, the user may be shown a message about the result.
        /// </summary>
        bool CanCreateNewClient(bool showmessage);
        // Synchronize templated datafields to person
        void AddPropertiesFromTemplate(PersonTemplate template, Person client);
        /// <summary>
        /// Returns one client official link by its id.
        /// </summary>
        ClientOfficial GetClientOfficialById(int id);

        /// <summary>
        /// Returns the client official links for the given id.
        /// </summary>
        IEnumerable<ClientOfficial> GetOfficialClients(int id);

        /// <summary>
        /// Returns every official linked to the client as a List.
        /// </summary>
        List<ClientOfficial> GetAllOfficialsForClient(int clientId);

        /// <summary>
        /// Adds a client official link to the context; it is written to the database on Save.
        /// </summary>
        void AddOfficialClient(ClientOfficial item);
        void DeleteClientOfficials(ClientOfficial item);
        /// <summary>
        /// Only roles whose ids appear in upwardClientOfficialEnumIds are returned.
        /// </summary>
        IEnumerable<ClientOfficial> GetUpwardRolesForClient(int clientId, List<int> upwardClientOfficialEnumIds);

        /// <summary>
        /// Gets the communication by id.
        /// </summary>
        /// <param name="id">The communication id.</param>
        /// <returns></returns>
        Communication GetCommunicationById(int id);

        /// <summary>
        /// Deletes the communication.
        /// </summary>
        /// <param name="item">The communication.</param>
        void DeleteCommunication(Communication item);

        /// <summary>
        /// Gets the person templates by folder id.
        /// </summary>
        /// <param name="id">The folder template id.</param>
        /// <returns></returns>
        IEnumerable<PersonTemplate> GetPersonTemplatesByFolderId(int id, bool isOrdered = true);

        /// <summary>
        /// Gets the agreement with type corresponding to given id.
        /// </summary>
        /// <param name="id">The agreement id.</param>
        /// <returns></returns>
        Agreement GetAgreementWithType(int id);

        /// <summary>
        /// Expired agreements are left out unless isShowExprired is true.
        /// </summary>
        IEnumerable<ClientAgreement> GetClientAgreements(int clientId, bool isShowExprired = false);

        /// <summary>
        /// Adds a client agreement to the context; it is written to the database on Save.
        /// </summary>
        void AddClientAgreement(ClientAgreement agreement);

        /// <summary>
        /// Removes the client agreement from the context.
        /// </summary>
        void RemoveClientAgreement(ClientAgreement clientAgreement);

        /// <summary>
        /// Same lookup as the admin facade's GetPrivatePersonBySsn.
        /// </summary>
        Person GetPrivatePersonBySsn(string ssn);
        /// <summary>
        /// Attaches a digital signature case file to a client.
        /// </summary>
        void AddClientDigitalSignatureCaseFile(DigitalSignatureCaseFile digitalSignatureCaseFile);
    }
}
