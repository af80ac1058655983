/*
 * Declares the bureau data context: one Entity Framework set per entity type, on top of
 * IBaseDataContext's save, refresh and disposal members. Most types appear as an IDbSet, which can
 * query, add, remove, attach and find entities. Several lookup types appear twice: as a read-only
 * IQueryable and as an IDbSet with the Edb prefix. Person has no set of its own here; it is
 * written through the inherited People set and read through four Person queries. Searches run
 * through the methods under the Sql procedures region, each returning a sequence of integers.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Contexts
{
    /// <summary>
    /// Extends IBaseDataContext, so every implementation is disposable and also exposes People,
    /// SaveChanges and the other base members; code holding this interface can save without
    /// casting.
    /// </summary>
    public interface IBureauDbContext : IBaseDataContext
    {
        #region Public Properties

        //Offical entities
        string SourceDatabaseName { get; }

        /// <summary>
        /// Each IDbSet below supports LINQ queries plus Add, Remove, Attach, Find and a Local view
        /// of tracked entities; added or removed entities reach the database only after a save call
        /// on the context.
        /// </summary>
        IDbSet<MainViewButton> MainViewButtons { get; }
        IDbSet<Address> Addresses { get; }
        IDbSet<CustomFieldType> CustomFieldTypes { get; }
        IDbSet<CustomFieldValue> CustomFieldValues { get; }
        IDbSet<CustomField> CustomFields { get; }
        IDbSet<OperationBase> OperationBases { get; }
        IDbSet<AdminFavorite> AdminFavorites { get; }
        IDbSet<CommandType> CommandTypes { get; }
        IDbSet<Command> Commands { get; }
        IDbSet<CheckPointType> CheckPointTypes { get; }
        IDbSet<FiscalYear> FiscalYears { get; }
        IDbSet<CoWorker> CoWorkers { get; }
        IDbSet<CustomFieldDefinition> CustomFieldDefinitions { get; }
        IDbSet<OperationAssignment> OperationAssignments { get; }
        IDbSet<Communication> Communications { get; }
        IDbSet<CommunicationType> CommunicationTypes { get; }
        IDbSet<MaterialFile> MaterialFiles { get; }
        IDbSet<MaterialFileReceipt> MaterialFileReceipt { get; }
        IDbSet<AddressType> AddressTypes { get; }
        IDbSet<CategoryType> CategoryTypes { get; }
        IDbSet<RespiteType> RespiteTypes { get; }
        IDbSet<Region> Regions { get; }
        IDbSet<OperationAssignmentType> OperationAssignmentTypes { get; }
        IDbSet<FiscalYearType> FiscalYearTypes { get; }
        IDbSet<BureauInformation> BureauInformation { get; }
        IDbSet<ClientOfficial> ClientOfficials { get; }
        IDbSet<Office> Offices { get; }
        IDbSet<Setting> Settings { get; }
        IDbSet<ListView> ListViews { get; }
        IDbSet<ExternalGuidType> ExternalGuidTypes { get; }
        IDbSet<ExternalGuid> ExternalGuids { get; }
        IDbSet<ClientAgreement> ClientAgreements { get; }
        IDbSet<AgreementType> AgreementTypes { get; }
        IDbSet<ClientAssignmentTaskType> ClientAssignmentTaskTypes { get; }
        IDbSet<Activity> Activities { get; }
        IDbSet<ActivityAdministrator> ActivityAdministrators { get; }
        IDbSet<ActivityStatus> ActivityStatuses { get; }
        IDbSet<Document> Documents { get; }
        IDbSet<DocumentNode> DocumentNodes { get; }
        IDbSet<ProgramPath> ProgramPaths { get; }
        IDbSet<VersionEntry> VersionEntries { get; }
        IDbSet<AuthorizationKeys> AuthorizationKeys { get; }
        IDbSet<AccessLevelTypes> AccessLevelTypes { get; }
        IDbSet<LastListViewRun> LastListViewRuns { get; }
        IDbSet<Lkf> Lkf { get; }
        IDbSet<BranchOfTrade> BranchOfTrade { get; }
        IDbSet<TaxOffice> TaxOffice { get; }
        IDbSet<LastOpenedDocument> LastOpenedDocuments { get; }
        IDbSet<KlientRespite> KlientRespites { get; }
        IDbSet<KlientRespiteRequest> KlientRespiteRequests { get; }
        IDbSet<KlientRespiteRequestClient> KlientRespiteRequestClients { get; }
        IDbSet<TaxYear> TaxYears { get; }
        IDbSet<RespiteRequest> RespiteRequests { get; }
        IDbSet<RespiteClient> RespiteClients { get; }
        IDbSet<RespiteStatusType> RespiteStatusTypes { get; }
        IDbSet<RespiteDeliveryPlan> RespiteDeliveryPlans { get; }
        IDbSet<TaxPeriodType> TaxPeriodType { get; }
        IDbSet<PersonTemplate> PersonTemplates { get; }
        IDbSet<FolderTemplate> FolderTemplates { get; }
        IDbSet<FolderTemplateNode> FolderTemplateNodes { get; }
        IDbSet<Documents_Communications> Documents_Communications { get; }
        IDbSet<CommunicationPerson> CommunicationPersons { get; }
        IDbSet<ItemTag> ItemTags { get; }
        IDbSet<CommunicationItemTag> CommunicationItemTags { get; }
        /// <summary>
        /// Unlike the sets above, these three declare a setter, so an implementation must let the
        /// whole set be replaced and a caller may assign a different IDbSet.
        /// </summary>
        IDbSet<ElectronicInkType> ElectronicInkTypes { get; set; }
        IDbSet<Token> Tokens { get; set; }
        IDbSet<AnnualReportStatus> AnnualReportStatuses { get; set; }

        #region IQuerable for several Entities

        // ReSharper disable DoNotCallOverridableMethodsInConstructor
        IQueryable<Person> Administrators { get; }
        /// <summary>
        /// Administrators, DeletedAdministrators, Clients and Functionaries are all
        /// IQueryable&lt;Person&gt; with no Add or Remove, so new or deleted Person rows must go
        /// through the inherited People set.
        /// </summary>
        IQueryable<Person> DeletedAdministrators { get; }
        IQueryable<Person> Clients { get; }
        IQueryable<Person> Functionaries { get; }
        // ReSharper restore DoNotCallOverridableMethodsInConstructor

        #endregion
        #region Sql procedures

        ObjectResult<int> ImportSearchPersons(params string[] searchTerms);

        /// <summary>
        /// ObjectResult&lt;int&gt; can be enumerated only once, so copy it to a list before reading
        /// it twice. The params searchTerms array accepts any number of terms, including none. The
        /// nullable Boolean lets the inactive filter be left unset with null. Client and office id
        /// lists are passed as single strings, not as collections.
        /// </summary>
        ObjectResult<int> SpeedSearchClients(String clientIdsString, Int32 systemFilterId, String officeIdsString, Boolean? isIncludeInActiveClientsInSearch, params String[] searchTerms);

        /// <summary>
        /// Takes the same parameters as SpeedSearchClients, so a caller can switch between the two
        /// without changing its arguments.
        /// </summary>
        ObjectResult<int> SpeedSearchClientsReduced(String clientIdsString, Int32 systemFilterId, String officeIdsString, Boolean? includeInActiveClientsInSearch, params String[] searchTerms);

        /// <summary>
        /// The administrator and person searches share this parameter shape; only the name of the
        /// inactive flag differs.
        /// </summary>
        ObjectResult<int> SpeedSearchAdministrators(String clientIdsString, Int32 systemFilterId, String officeIdsString, Boolean? includeInActiveAdministratorsInSearch, params String[] searchTerms);

        ObjectResult<int> SpeedSearchPersons(String clientIdsString, Int32 systemFilterId, String officeIdsString, Boolean? includeInActiveOfficialsInSearch, params String[] searchTerms);
        #endregion
        #region OperationTypes
        /// <summary>
        /// For operation types, the writable set has no Edb prefix: OperationTypes is the IDbSet,
        /// while ClientOperationTypes and OfficeOperationTypes are read-only queries over the same
        /// entity type.
        /// </summary>
        IDbSet<OperationType> OperationTypes { get; }
        IQueryable<OperationType> ClientOperationTypes { get; }

        IQueryable<OperationType> OfficeOperationTypes { get; }
        #endregion
        #region PersonTypes

        /// <summary>
        /// From here on, each lookup type has a pair with the same element type: an IQueryable for
        /// reading and an IDbSet named with Edb. Inserts and deletes must use the Edb member,
        /// because IQueryable offers no Add or Remove.
        /// </summary>
        IQueryable<PersonType> PersonTypes { get; }
        IDbSet<PersonType> EdbPersonTypes { get; }
        #endregion
        #region AuditorTypes

        IQueryable<AuditorType> AuditorTypes { get; }

        IDbSet<AuditorType> EdbAuditorTypes { get; }

        #endregion
        #region OfficialGroupTypes

        IQueryable<OfficialGroupType> OfficialGroupTypes { get; }

        IDbSet<OfficialGroupType> EdbOfficialGroupTypes { get; }

        #endregion OfficialGroupTypes

        #region OfficialTypes

        IQueryable<OfficialType> OfficialTypes { get; }

        IDbSet<OfficialType> EdbOfficialTypes { get; }

        #endregion OfficialTypes

        #region OperationPeriodType

        IQueryable<OperationPeriodType> OperationPeriodTypes { get; }

        IDbSet<OperationPeriodType> EdbOperationPeriodTypes { get; }

        #endregion OperationPeriodType

        #region ActivityPriority

        IQueryable<ActivityPriority> ActivityPriorities { get; }

        IDbSet<ActivityPriority> EdbActivityPriorities { get; }

        #endregion ActivityPriority

        #region MaterialType

        IQueryable<MaterialType> MaterialTypes { get; }

        IDbSet<MaterialType> EdbMaterialTypes { get; }

        #endregion MaterialType

        #region Agreement

        IQueryable<Agreement> Agreements { get; }

        IDbSet<Agreement> EdbAgreements { get; }

        #endregion Agreement

        #region AccountingTask

        IQueryable<AssignmentTaskType> AssignmentTaskTypes { get; }

        IDbSet<AssignmentTaskType> EdbAssignmentTaskTypes { get; }

        #endregion AccountingTask

        #region AccountingClass

        IQueryable<AccountingClass> AccountingClasses { get; }

        IDbSet<AccountingClass> EdbAccountingClasses { get; }

        #endregion AccountingClass

        #region AccountingType

        IQueryable<AccountingType> AccountingTypes { get; }

        IDbSet<AccountingType> EdbAccountingTypes { get; }

        #endregion AccountingType
        #region CheckPointEvent
        /// <summary>
        /// Both CheckPointEvent members use the singular name; only the Edb prefix tells the
        /// writable set from the query.
        /// </summary>
        IQueryable<CheckPointEvent> CheckPointEvent { get; }

        IDbSet<CheckPointEvent> EdbCheckPointEvent { get; }
        #endregion CheckPointEvent
        /// <summary>
        /// These sets have no IQueryable counterpart, so reads and writes both go through the
        /// IDbSet.
        /// </summary>
        IDbSet<IncrementalKlientImport> IncrementalKlientImports { get; }
        IDbSet<IncrementalKlient> IncrementalKlients { get; }
        IDbSet<DigitalSignatureCaseFile> DigitalSignatureCaseFiles { get; }
        IDbSet<DigitalSignatureDocument> DigitalSignatureDocuments { get; }
        IDbSet<DigitalSignatureSigner> DigitalSignatureSigners { get; }
        IDbSet<DigitalSignatureCopyRecipient> DigitalSignatureCopyRecipients { get; }
        IDbSet<ExternalCredential> ExternalCredentials { get; }
        IDbSet<ExternalProvider> ExternalProviders { get; }
        IDbSet<PartnerMember> PartnerMembers { get; }

        #region PartnerTypes

        /// <summary>
        /// PartnerTypes follows the same read-query and Edb-set pairing as the lookup types above.
        /// </summary>
        IQueryable<PartnerType> PartnerTypes { get; }

        IDbSet<PartnerType> EdbPartnerTypes { get; }

        #endregion
        /// <summary>
        /// These five sets declare setters like ElectronicInkTypes, Tokens and
        /// AnnualReportStatuses, so implementations must allow them to be assigned.
        /// </summary>
        IDbSet<ActionLog> ActionLogs { get; set; }
        IDbSet<ActionLogData> ActionLogDatas { get; set; }

        IDbSet<ListViewSetting> ListViewSettings { get; set; }
        IDbSet<ListViewType> ListViewTypes { get; set; }

        IDbSet<SruFileMetaData> SruFileMetaDatas { get; set; }

        #region Methods
        /// <summary>
        /// Takes the work as an Action delegate and returns an Exception as a value rather than any
        /// result of the action.
        /// </summary>
        Exception ExecuteUsingTransaction(Action action);
        #endregion
        #endregion
    }
}
