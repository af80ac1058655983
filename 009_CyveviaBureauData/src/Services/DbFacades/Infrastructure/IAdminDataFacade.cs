using System;
using System.Collections;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using System.Data.Entity;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure
{
    /// <summary>
    /// Signature for listeners of EntityChanged; the changed entity is passed untyped as object.
    /// </summary>
    public delegate void EntityChangedEventHandler(object entity);

    /// <summary>
    /// Interface representing data manager facade for Admin module.
    /// </summary>
    public interface IAdminDataFacade : IBaseModuleFacade, IDisposable
    {

        #region properties
        /// <summary>
        /// Client facade exposed through the admin facade, so callers can reach client data from
        /// this entry point.
        /// </summary>
        IClientDataFacade ClientDataFacade { get; }
        /// <summary>
        /// Document facade exposed through the admin facade.
        /// </summary>
        IDocumentDataFacade DocumentDataFacade { get; }
        #endregion 
        #region Region

        /// <summary>
        /// Adds a region to the context; it is written to the database on Save.
        /// </summary>
        void AddRegion(Region item);
        void DeleteRegion(Region item);
        IEnumerable<Region> GetRegions();

        #endregion Region

        #region Person region

        /// <summary>
        /// Gets the administrators for specified office id.
        /// </summary>
        /// <param name="id">The office id.</param>
        /// <returns></returns>
        IEnumerable<Person> GetPersonsByOffice(int id);

        /// <summary>
        /// Deletes the office.
        /// </summary>
        /// <param name="item">The office.</param>
        void DeleteOffice(Office item);

        /// <summary>
        /// Returns the communications belonging to the given administrator.
        /// </summary>
        IEnumerable<Communication> GetAdministratorCommunications(int adminId);

        /// <summary>
        /// Fuller form of GetAdministratorCommunications for the same administrator id.
        /// </summary>
        IEnumerable<Communication> GetAdministratorFullCommunications(int adminId);

        /// <summary>
        /// Despite its name, this returns the whole CommunicationType entity, not only its name.
        /// </summary>
        CommunicationType GetCommunicationTypeNameById(int id);

        #endregion Person region

        #region FolderTemplate region

        /// <summary>
        /// Gets the folder templates.
        /// </summary>
        /// <returns></returns>
        IEnumerable<FolderTemplate> GetFolderTemplates();

        /// <summary>
        /// Adds a folder template to the context; it is written to the database on Save.
        /// </summary>
        void AddFolderTemplate(FolderTemplate template);

        void DeleteFolderTemplate(FolderTemplate template);

        /// <summary>
        /// Removes one node of a folder template rather than the whole template.
        /// </summary>
        void DeleteFolderTemplateNode(FolderTemplateNode node);

        /// <summary>
        /// Gets the folder template nodes for specified folder id.
        /// </summary>
        /// <param name="id">The folder id.</param>
        /// <returns></returns>
        IEnumerable<FolderTemplateNode> GetFolderTemplateNodeByFolderId(int id);

        /// <summary>
        /// Returns a single template node by its own id, while GetFolderTemplateNodeByFolderId
        /// takes the template's id.
        /// </summary>
        FolderTemplateNode GetFolderTemplateNodeById(int id);

        void AddFolderTemplateNode(FolderTemplateNode node);

        /// <summary>
        /// Returns the template nodes of every template, without filtering by folder.
        /// </summary>
        IEnumerable<FolderTemplateNode> GetFolderTemplateNodes();
        #endregion FolderTemplate region

        

        /// <summary>
        /// Saving or updating administrator.
        /// </summary>
        /// <param name="admin">An administrator as a person entity.</param>
        /// <returns></returns>
        bool SaveAdministrator(Person admin);

        /// <summary>
        /// Reports the Entity Framework tracking state of the entity, such as Added, Modified or
        /// Unchanged.
        /// </summary>
        EntityState GetEntityState(object entity);

        /// <summary>
        /// Shows the administrator by id value ( overriden ).
        /// </summary>
        /// <param name="id">The administrator id.</param>
        /// <returns></returns>
        Person ShowAdministratorById(int id);

        /// <summary>
        /// Returns every office.
        /// </summary>
        IEnumerable<Office> GetOffices();

        Office GetOfficeById(int id);
        /// <summary>
        /// Returns the office marked as headquarters.
        /// </summary>
        Office GetIsHeadquarteredOffice();

        /// <summary>
        /// Gives an existing person the administrator role.
        /// </summary>
        void MakeAdministrator(Person admin);

        /// <summary>
        /// Creates a new person.
        /// </summary>
        /// <param name="personTypeId">The person type id.</param>
        /// <returns></returns>
        Person CreatePerson(PersonTypeEnum personTypeId, bool isClient, bool isAdministrator, bool isOfficial, bool isPartner, bool isMember);

        /// <summary>
        /// Gets the administrator by id.
        /// </summary>
        /// <param name="id">The administrator id.</param>
        /// <param name="isDeleted">if set to <c>true</c> [is deleted].</param>
        /// <returns></returns>
        Person GetAdminById(int id, bool isDeleted = false);

        /// <summary>
        /// Returns every administrator, with no filter on active status.
        /// </summary>
        IEnumerable<Person> GetAllAdmins();

        /// <summary>
        /// Returns the signatures of the administrators whose ids are given.
        /// </summary>
        IEnumerable<string> GetAdminsSignatures(IEnumerable<int> ids);

        /// <summary>
        /// Gets the admin favorite.
        /// </summary>
        /// <param name="adminId">The admin id.</param>
        /// <param name="clientId">The client id.</param>
        /// <returns></returns>
        AdminFavorite GetAdminFavorite(int? adminId, int clientId);

        /// <summary>
        /// Removes the admin favorite.
        /// </summary>
        /// <param name="item">The admin favorite.</param>
        void RemoveAdminFavorite(AdminFavorite item);

        /// <summary>
        /// Updates the admin favorite.
        /// </summary>
        /// <param name="item">The admin favorite.</param>
        void UpdateAdminFavorite(AdminFavorite item);

        /// <summary>
        /// Adds the admin favorite.
        /// </summary>
        /// <param name="item">The admin favorite.</param>
        void AddAdminFavorite(AdminFavorite item);

        /// <summary>
        /// Two overloads: with no argument all administrators are returned; the second returns only
        /// those whose ids are given.
        /// </summary>
        IEnumerable<Person> GetAdministrators();

        IEnumerable<Person> GetAdministrators(IEnumerable<int> adminIds);

        /// <summary>
        /// Active and inactive administrators come from separate calls.
        /// </summary>
        IEnumerable<Person> GetActiveAdministrators();

        IEnumerable<Person> GetInActiveAdministrators();

        /// <summary>
        /// Returns the active administrators among the given ids.
        /// </summary>
        IEnumerable<Person> GetAllActiveAdministratorsForListAdminsIds(IEnumerable<int> ids);

        /// <summary>
        /// Returns an untyped sequence, so callers must know the element type.
        /// </summary>
        IEnumerable GetActiveAdmins(int adminFk);

        IEnumerable<AgreementType> GetAgreementTypesWithAgreements();

        /// <summary>
        /// Looks up one assignment task type by its id.
        /// </summary>
        ClientAssignmentTaskType GetClientAssigmentTypeById(int clientAssigmentTypeId);

        /// <summary>
        /// Gets the assigment task types for admin.
        /// </summary>
        /// <param name="adminId">The admin id.</param>
        /// <returns></returns>
        IEnumerable<ClientAssignmentTaskType> GetAssigmentTaskTypesForAdmin(int adminId);

        /// <summary>
        /// Gets the assigment task types for client.
        /// </summary>
        /// <param name="clientId">The client id.</param>
        /// <returns></returns>
        IEnumerable<ClientAssignmentTaskType> GetAssigmentTaskTypesForClient(int clientId);

        /// <summary>
        /// The member names keep the "Assigmanet" and "Assigment" spellings, and callers must use
        /// them as written.
        /// </summary>
        void RemoveClientAssigmanetTaskType(ClientAssignmentTaskType clientAssignmentTaskType);

        void AddClientAssigmentTaskType(ClientAssignmentTaskType clientAssignmentTaskType);

        /// <summary>
        /// The two overloads check a client's assignment task type; the second also takes an
        /// assignment task type id.
        /// </summary>
        bool HasClientHaveAssigmentTaskType(int clientId, int assigmentTaskType);

        bool HasClientHaveAssigmentTaskType(int clientId, int assigmentTaskTypeId, int assigmentTaskType);

        /// <summary>
        /// Looks up a private person by social security number.
        /// </summary>
        Person GetPrivatePersonBySsn(string ssn);
        /// <summary>
        /// Checks for another person with the same ssn; personId is the person being checked.
        /// </summary>
        bool IsExistsDuplicatePerson(int personId, string ssn);

        /// <summary>
        /// "Credentail" is the member's own spelling.
        /// </summary>
        void AddExternalCredentail(ExternalCredential externalCredential);

        /// <summary>
        /// Returns the credential stored for one administrator and one external provider.
        /// </summary>
        ExternalCredential GetExternalCredentail(int adminId, int externalProviderId);

        /// <summary>
        /// Raised through RaiseEntityChanged, with the changed entity passed as object.
        /// </summary>
        event EntityChangedEventHandler EntityChanged;
        void RaiseEntityChanged(object entity);
    }
}
