/*
 * Data access for administration on the context given to the constructor. Simple lookups, adds and
 * removes run directly on that context's sets. Saving administrators, creating persons, favourites
 * and the duplicate check go through IAdminDbFacade and IPersonDbFacade, which get the same
 * context, so their changes join the same pending set. ClientDataFacade and DocumentDataFacade are
 * resolved on first use with a "context" override, so all three facades track the same entities.
 * EntityChanged fires only when a caller calls RaiseEntityChanged. Lookups return lists already
 * read from the database, while Add and Delete methods only mark changes.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    /// <summary>
    /// Administrators, offices, regions, folder templates, favourites, assignment task types and
    /// external credentials, on the facade's own context; changes are stored by Save.
    /// </summary>
    public class AdminDataFacade : BaseModuleFacade, IAdminDataFacade
    {
        /// <summary>
        /// The person types GetPrivatePersonBySsn accepts; a person of any other type is not found
        /// by SSN.
        /// </summary>
        private static readonly int?[] PrivatePersonTypes =
        {
            (int)PersonTypeEnum.SE_PrivatePerson, (int)PersonTypeEnum.NO_PrivatePerson, (int)PersonTypeEnum.DK_Privatperson
        };

        /// <summary>
        /// Resolved once in the constructor; each call passes Context, so the helper works on this
        /// facade's tracked entities.
        /// </summary>
        private readonly IAdminDbFacade adminDbFacade;
        private readonly IPersonDbFacade personDbFacade;
        /// <summary>
        /// Filled by the properties below on first read; null until then.
        /// </summary>
        private IClientDataFacade clientDataFacade;
        private IDocumentDataFacade documentDataFacade;

        public AdminDataFacade(IUnityContainer container, IBureauDbContext context)
            : base(container, context)
        {
            this.adminDbFacade = container.Resolve<IAdminDbFacade>();
            this.personDbFacade = container.Resolve<IPersonDbFacade>();
        }

        public event EntityChangedEventHandler EntityChanged;

        /// <summary>Shares this facade's context.</summary>
        public IClientDataFacade ClientDataFacade
        {
            // The override replaces the constructor's context argument, so the client facade
            // changes the same tracked entities and one save of that context stores changes from
            // both.
            get { return clientDataFacade ?? (clientDataFacade = container.Resolve<IClientDataFacade>(new ParameterOverride("context", Context))); }
        }

        /// <summary>Shares this facade's context.</summary>
        public IDocumentDataFacade DocumentDataFacade
        {
            get { return documentDataFacade ?? (documentDataFacade = container.Resolve<IDocumentDataFacade>(new ParameterOverride("context", Context))); }
        }

        public void RaiseEntityChanged(object entity)
        {
            // Copying to a local keeps a handler removed between the check and the call from
            // leaving a null delegate to invoke.
            var handler = EntityChanged;
            if (handler != null)
            {
                handler(entity);
            }
        }

        public void AddRegion(Region item)
        {
            Context.Regions.Add(item);
        }

        public void DeleteRegion(Region item)
        {
            Context.Regions.Remove(item);
        }

        public IEnumerable<Region> GetRegions()
        {
            return Context.Regions.ToList();
        }

        public IEnumerable<Person> GetPersonsByOffice(int id)
        {
            // Reads the Administrators set, so only the office's administrator persons are
            // returned.
            return Context.Administrators.Where(x => x.OfficeFk == id).ToList();
        }

        public void DeleteOffice(Office item)
        {
            Context.Offices.Remove(item);
        }

        public IEnumerable<Communication> GetAdministratorCommunications(int adminId)
        {
            return Context.Communications.Where(x => x.AdministratorFk == adminId).ToList();
        }

        public IEnumerable<Communication> GetAdministratorFullCommunications(int adminId)
        {
            // Include loads the four navigation properties in the same query, so they can be read
            // after this returns without further loads.
            return Context.Communications
                .Include(x => x.CommunicationType)
                .Include(x => x.Person)
                .Include(x => x.CommunicationPerson)
                .Include(x => x.Documents_Communications)
                .Where(x => x.AdministratorFk == adminId)
                .ToList();
        }

        public CommunicationType GetCommunicationTypeNameById(int id)
        {
            return Context.CommunicationTypes.SingleOrDefault(x => x.Id == id);
        }

        public IEnumerable<FolderTemplate> GetFolderTemplates()
        {
            return Context.FolderTemplates.ToList();
        }

        public void AddFolderTemplate(FolderTemplate template)
        {
            Context.FolderTemplates.Add(template);
        }

        public void DeleteFolderTemplate(FolderTemplate template)
        {
            // Nodes are removed before their template; ToList copies the collection because each
            // removal changes it.
            foreach (var node in template.FolderTemplateNode.ToList())
            {
                Context.FolderTemplateNodes.Remove(node);
            }
            Context.FolderTemplates.Remove(template);
        }

        public void DeleteFolderTemplateNode(FolderTemplateNode node)
        {
            Context.FolderTemplateNodes.Remove(node);
        }

        public IEnumerable<FolderTemplateNode> GetFolderTemplateNodeByFolderId(int id)
        {
            return Context.FolderTemplateNodes.Where(x => x.FolderTemplateFk == id).ToList();
        }

        public FolderTemplateNode GetFolderTemplateNodeById(int id)
        {
            return Context.FolderTemplateNodes.SingleOrDefault(x => x.Id == id);
        }

        public void AddFolderTemplateNode(FolderTemplateNode node)
        {
            Context.FolderTemplateNodes.Add(node);
        }

        public IEnumerable<FolderTemplateNode> GetFolderTemplateNodes()
        {
            return Context.FolderTemplateNodes.ToList();
        }

        public bool SaveAdministrator(Person admin)
        {
            // Returns the helper's result unchanged; whatever the helper marks on this context is
            // stored with this facade's other changes.
            return adminDbFacade.SaveAdministrator(Context, admin);
        }

        public EntityState GetEntityState(object entity)
        {
            ObjectStateEntry entry;
            // An entity the ObjectStateManager does not track reports Detached instead of causing
            // an error.
            return Context.ObjectContext.ObjectStateManager.TryGetObjectStateEntry(entity, out entry)
                ? entry.State
                : EntityState.Detached;
        }

        public Person ShowAdministratorById(int id)
        {
            return adminDbFacade.GetAdminById(Context, id);
        }

        public IEnumerable<Office> GetOffices()
        {
            return Context.Offices.ToList();
        }

        public Office GetOfficeById(int id)
        {
            return Context.Offices.SingleOrDefault(x => x.Id == id);
        }

        public Office GetIsHeadquarteredOffice()
        {
            // With no ordering, if several offices are marked as headquarters, any one of them may
            // come back; if none is, the result is null.
            return Context.Offices.FirstOrDefault(x => x.IsHeadquartered);
        }

        public void MakeAdministrator(Person admin)
        {
            personDbFacade.MakeAdministrator(Context, admin);
        }

        public Person CreatePerson(PersonTypeEnum personTypeId, bool isClient, bool isAdministrator, bool isOfficial, bool isPartner, bool isMember)
        {
            return personDbFacade.CreatePerson(Context, personTypeId, isClient, isAdministrator, isOfficial, isPartner, isMember);
        }

        /// <summary>
        /// isDeleted is passed to the helper unchanged.
        /// </summary>
        public Person GetAdminById(int id, bool isDeleted = false)
        {
            return adminDbFacade.GetAdminById(Context, id, isDeleted);
        }

        public IEnumerable<Person> GetAllAdmins()
        {
            return adminDbFacade.GetAllAdmins(Context);
        }

        public IEnumerable<string> GetAdminsSignatures(IEnumerable<int> ids)
        {
            return adminDbFacade.GetAdminsSignatures(Context, ids);
        }

        public AdminFavorite GetAdminFavorite(int? adminId, int clientId)
        {
            return adminDbFacade.GetAdminFavorite(Context, adminId, clientId);
        }

        public void RemoveAdminFavorite(AdminFavorite item)
        {
            adminDbFacade.RemoveAdminFavorite(Context, item);
        }

        public void UpdateAdminFavorite(AdminFavorite item)
        {
            adminDbFacade.UpdateAdminFavorite(Context, item);
        }

        public void AddAdminFavorite(AdminFavorite item)
        {
            adminDbFacade.AddAdminFavorite(Context, item);
        }

        public IEnumerable<Person> GetAdministrators()
        {
            return Context.Administrators.ToList();
        }

        public IEnumerable<Person> GetAdministrators(IEnumerable<int> adminIds)
        {
            // The ids are copied to a list so the query can send them as a list of values; an
            // empty list gives an empty result.
            var ids = adminIds.ToList();
            return Context.Administrators.Where(x => ids.Contains(x.Id)).ToList();
        }

        public IEnumerable<Person> GetActiveAdministrators()
        {
            return Context.Administrators.Where(x => x.IsActiveAdministrator).ToList();
        }

        public IEnumerable<Person> GetInActiveAdministrators()
        {
            return Context.Administrators.Where(x => !x.IsActiveAdministrator).ToList();
        }

        public IEnumerable<Person> GetAllActiveAdministratorsForListAdminsIds(IEnumerable<int> ids)
        {
            var list = ids.ToList();
            // Both conditions must hold, so an inactive id in the list is left out.
            return Context.Administrators.Where(x => x.IsActiveAdministrator && list.Contains(x.Id)).ToList();
        }

        /// <summary>The active administrators, and the given one even when it is no longer active.</summary>
        public IEnumerable GetActiveAdmins(int adminFk)
        {
            return Context.Administrators.Where(x => x.IsActiveAdministrator || x.Id == adminFk).ToList();
        }

        public IEnumerable<AgreementType> GetAgreementTypesWithAgreements()
        {
            // Include loads each type's agreements in the same query.
            return Context.AgreementTypes.Include(x => x.Agreement).ToList();
        }

        public ClientAssignmentTaskType GetClientAssigmentTypeById(int clientAssigmentTypeId)
        {
            // Returns null when no row has the id.
            return Context.ClientAssignmentTaskTypes.SingleOrDefault(x => x.Id == clientAssigmentTypeId);
        }

        public IEnumerable<ClientAssignmentTaskType> GetAssigmentTaskTypesForAdmin(int adminId)
        {
            return Context.ClientAssignmentTaskTypes.Where(x => x.ResponsibleAdminFk == adminId).ToList();
        }

        public IEnumerable<ClientAssignmentTaskType> GetAssigmentTaskTypesForClient(int clientId)
        {
            return Context.ClientAssignmentTaskTypes.Where(x => x.ClientFk == clientId).ToList();
        }

        public void RemoveClientAssigmanetTaskType(ClientAssignmentTaskType clientAssignmentTaskType)
        {
            Context.ClientAssignmentTaskTypes.Remove(clientAssignmentTaskType);
        }

        public void AddClientAssigmentTaskType(ClientAssignmentTaskType clientAssignmentTaskType)
        {
            Context.ClientAssignmentTaskTypes.Add(clientAssignmentTaskType);
        }

        public bool HasClientHaveAssigmentTaskType(int clientId, int assigmentTaskType)
        {
            // Counts every row of the client, including one being edited; the three-argument
            // overload leaves a given row out.
            return Context.ClientAssignmentTaskTypes.Any(x => x.ClientFk == clientId && x.AssignmentTaskTypeFk == assigmentTaskType);
        }

        /// <summary>Another row than the given one already holds the task type for the client.</summary>
        public bool HasClientHaveAssigmentTaskType(int clientId, int assigmentTaskTypeId, int assigmentTaskType)
        {
            return Context.ClientAssignmentTaskTypes.Any(x => x.ClientFk == clientId && x.Id != assigmentTaskTypeId && x.AssignmentTaskTypeFk == assigmentTaskType);
        }

        public Person GetPrivatePersonBySsn(string ssn)
        {
            // The SSN must match exactly; if several private persons share it, FirstOrDefault
            // returns any one of them.
            return Context.People.FirstOrDefault(x => x.Ssn == ssn && PrivatePersonTypes.Contains(x.PersonTypeFk));
        }

        public bool IsExistsDuplicatePerson(int personId, string ssn)
        {
            // Hands the person id and SSN to the person helper together with this context.
            return personDbFacade.IsExistsDuplicatePerson(Context, personId, ssn);
        }

        public void AddExternalCredentail(ExternalCredential externalCredential)
        {
            Context.ExternalCredentials.Add(externalCredential);
        }

        public ExternalCredential GetExternalCredentail(int adminId, int externalProviderId)
        {
            // Returns null when the administrator has no credential for that provider.
            return Context.ExternalCredentials.FirstOrDefault(x => x.AdminFk == adminId && x.ExternalProviderFk == externalProviderId);
        }
    }
}
