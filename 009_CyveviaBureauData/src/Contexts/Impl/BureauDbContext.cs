/*
 * Entity Framework 6 context for the bureau database: it exposes entity sets, lookup views
 * filtered by a shared culture name, role-based queries over people, wrappers that call database
 * search functions, and a helper that runs work inside one transaction. Settings are read once, in
 * the static constructor, into static state (the EF logging flag and an optional command timeout).
 * Each new instance then applies that state in its own constructor. The static CultureName is
 * shared by every instance and thread and decides which rows every culture-filtered property
 * returns.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;
using log4net;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Helpers;
using Activity = Cyvevia.Bureau.Data.Entities.Impl.Activity;
using CommandType = Cyvevia.Bureau.Data.Entities.Impl.CommandType;

namespace Cyvevia.Bureau.Data.Contexts.Impl
{
    /// <summary>
    /// Unit container is handed to BaseDataContext; instances are normally built with one, and the
    /// static setup below runs before the first instance or static member use.
    /// </summary>
    public class BureauDbContext : BaseDataContext, IBureauDbContext
    {
        /// <summary>
        /// Shared log4net logger, assigned in the static constructor before the config checks,
        /// which may write to it.
        /// </summary>
        public static ILog Log;

        #region Public members

        /// <summary>
        /// Runs once per AppDomain. The logger is assigned first so that CheckOverriddenTimeout can
        /// write its debug line. Failures inside either check are swallowed, so type initialization
        /// does not fail on bad configuration.
        /// </summary>
        static BureauDbContext()
        {
            // Resolves to the BureauDbContext type, so log output is categorized under this class.
            Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
            CheckIfUseEFLogging();
            CheckOverriddenTimeout();
        }
        /// <summary>
        /// Has no initializer, so it stays false unless the UseEFLogging setting parses as true.
        /// </summary>
        private static bool useEFLogging;

        /// <summary>
        /// Applies the static configuration to each instance, because Database.Log and
        /// CommandTimeout are per-context settings, not global ones.
        /// </summary>
        public BureauDbContext(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Sends every SQL statement and EF diagnostic text from this context to log4net at
            // Debug level.
            if (useEFLogging)
                Database.Log = dbLog => Log.Debug(dbLog);
            // Only overrides EF's default command timeout when a value was found; otherwise the
            // provider default stays in place.
            if (CustomTimeout != null)
            {
                Database.CommandTimeout = CustomTimeout;
            }
        }

        /// <summary>
        /// Null when no timeout was configured or when reading it threw; set only from the static
        /// constructor.
        /// </summary>
        public static int? CustomTimeout { get; private set; }

        /// <summary>
        /// Static and unsynchronized. A value set by one caller affects the culture-filtered
        /// queries of every context. If it is null, the comparison only matches rows whose
        /// CultureName is null under EF's null semantics.
        /// </summary>
        public static string CultureName { get; set; }

        /// <summary>
        /// Name of the database on the current connection, taken from the connection string's
        /// catalog.
        /// </summary>
        public string SourceDatabaseName
        {
            get { return Database.Connection.Database; }
        }

        public virtual IDbSet<MainViewButton> MainViewButtons { get; set; }
        public virtual IDbSet<Address> Addresses { get; set; }
        public virtual IDbSet<CustomFieldType> CustomFieldTypes { get; set; }
        public virtual IDbSet<CustomFieldValue> CustomFieldValues { get; set; }
        public virtual IDbSet<CustomField> CustomFields { get; set; }
        public virtual IDbSet<OperationBase> OperationBases { get; set; }
        public virtual IDbSet<AdminFavorite> AdminFavorites { get; set; }
        public virtual IDbSet<CommandType> CommandTypes { get; set; }
        public virtual IDbSet<Command> Commands { get; set; }
        public virtual IDbSet<CheckPointType> CheckPointTypes { set; get; }
        public virtual IDbSet<FiscalYear> FiscalYears { get; set; }
        public virtual IDbSet<CoWorker> CoWorkers { get; set; }
        public virtual IDbSet<CustomFieldDefinition> CustomFieldDefinitions { get; set; }
        public virtual IDbSet<OperationAssignment> OperationAssignments { get; set; }
        public virtual IDbSet<Communication> Communications { get; set; }
        public virtual IDbSet<CommunicationType> CommunicationTypes { get; set; }
        public virtual IDbSet<MaterialFile> MaterialFiles { get; set; }
        public virtual IDbSet<MaterialFileReceipt> MaterialFileReceipt { get; set; }
        public virtual IDbSet<AddressType> AddressTypes { get; set; }
        public virtual IDbSet<CategoryType> CategoryTypes { get; set; }
        public virtual IDbSet<RespiteType> RespiteTypes { get; set; }
        public virtual IDbSet<Region> Regions { get; set; }
        public virtual IDbSet<OperationAssignmentType> OperationAssignmentTypes { get; set; }
        public virtual IDbSet<FiscalYearType> FiscalYearTypes { get; set; }
        public virtual IDbSet<BureauInformation> BureauInformation { get; set; }
        public virtual IDbSet<ClientOfficial> ClientOfficials { get; set; }
        public virtual IDbSet<Office> Offices { get; set; }
        public virtual IDbSet<Setting> Settings { get; set; }
        public virtual IDbSet<ListView> ListViews { get; set; }
        public virtual IDbSet<ExternalGuidType> ExternalGuidTypes { get; set; }
        public virtual IDbSet<ExternalGuid> ExternalGuids { get; set; }
        public virtual IDbSet<ClientAgreement> ClientAgreements { get; set; }
        public virtual IDbSet<AgreementType> AgreementTypes { get; set; }
        public virtual IDbSet<ClientAssignmentTaskType> ClientAssignmentTaskTypes { get; set; }
        public virtual IDbSet<Activity> Activities { get; set; }
        public virtual IDbSet<ActivityAdministrator> ActivityAdministrators { get; set; }
        public virtual IDbSet<ActivityStatus> ActivityStatuses { get; set; }
        public virtual IDbSet<Document> Documents { get; set; }
        public virtual IDbSet<DocumentNode> DocumentNodes { get; set; }
        public virtual IDbSet<ProgramPath> ProgramPaths { get; set; }
        public virtual IDbSet<VersionEntry> VersionEntries { get; set; }
        public virtual IDbSet<AuthorizationKeys> AuthorizationKeys { get; set; }
        public virtual IDbSet<AccessLevelTypes> AccessLevelTypes { get; set; }
        public virtual IDbSet<LastListViewRun> LastListViewRuns { get; set; }
        public virtual IDbSet<Lkf> Lkf { get; set; }
        public virtual IDbSet<BranchOfTrade> BranchOfTrade { get; set; }
        public virtual IDbSet<TaxOffice> TaxOffice { get; set; }
        public virtual IDbSet<LastOpenedDocument> LastOpenedDocuments { get; set; }
        public virtual IDbSet<KlientRespite> KlientRespites { get; set; }
        public virtual IDbSet<KlientRespiteRequest> KlientRespiteRequests { get; set; }
        public virtual IDbSet<KlientRespiteRequestClient> KlientRespiteRequestClients { get; set; }
        public virtual IDbSet<TaxYear> TaxYears { get; set; }
        public virtual IDbSet<RespiteRequest> RespiteRequests { get; set; }
        public virtual IDbSet<RespiteClient> RespiteClients { get; set; }
        public virtual IDbSet<RespiteStatusType> RespiteStatusTypes { get; set; }
        public virtual IDbSet<RespiteDeliveryPlan> RespiteDeliveryPlans { get; set; }
        public virtual IDbSet<TaxPeriodType> TaxPeriodType { get; set; }
        public virtual IDbSet<PersonTemplate> PersonTemplates { get; set; }
        public virtual IDbSet<FolderTemplate> FolderTemplates { get; set; }
        public virtual IDbSet<FolderTemplateNode> FolderTemplateNodes { get; set; }
        public virtual IDbSet<Documents_Communications> Documents_Communications { get; set; }
        public virtual IDbSet<CommunicationPerson> CommunicationPersons { get; set; }
        public virtual IDbSet<IncrementalKlientImport> IncrementalKlientImports { get; set; }
        public virtual IDbSet<IncrementalKlient> IncrementalKlients { get; set; }
        public virtual IDbSet<DigitalSignatureCaseFile> DigitalSignatureCaseFiles { get; set; }
        public virtual IDbSet<DigitalSignatureDocument> DigitalSignatureDocuments { get; set; }
        public virtual IDbSet<DigitalSignatureSigner> DigitalSignatureSigners { get; set; }
        public virtual IDbSet<DigitalSignatureCopyRecipient> DigitalSignatureCopyRecipients { get; set; }
        public virtual IDbSet<ExternalCredential> ExternalCredentials { get; set; }
        public virtual IDbSet<ExternalProvider> ExternalProviders { get; set; }
        public virtual IDbSet<ItemTag> ItemTags { get; set; }
        public virtual IDbSet<CommunicationItemTag> CommunicationItemTags { get; set; }
        public virtual IDbSet<ElectronicInkType> ElectronicInkTypes { get; set; }
        public virtual IDbSet<Token> Tokens { get; set; }
        public virtual IDbSet<AnnualReportStatus> AnnualReportStatuses { get; set; }
        public virtual IDbSet<PartnerMember> PartnerMembers { get; set; }
        public virtual IDbSet<ActionLog> ActionLogs { get; set; }
        public virtual IDbSet<ActionLogData> ActionLogDatas { get; set; }
        public virtual IDbSet<SruFileMetaData> SruFileMetaDatas { get; set; }
        public virtual IDbSet<ListViewSetting> ListViewSettings { get; set; }
        public virtual IDbSet<ListViewType> ListViewTypes { get; set; }

        /// <summary>
        /// Filtered view over the matching Edb set. The static CultureName is captured in the
        /// expression tree, so its value when the query is enumerated, not when the property is
        /// read, chooses the rows. The same pattern repeats for each Edb-backed property below.
        /// </summary>
        public virtual IQueryable<PersonType> PersonTypes
        {
            get { return EdbPersonTypes.Where(r => r.CultureName == CultureName); }
        }

        /// <summary>
        /// Raw set holding the rows for all cultures; use it to insert or update rows, since the
        /// filtered view above is read-only.
        /// </summary>
        public virtual IDbSet<PersonType> EdbPersonTypes { get; set; }

        public virtual IQueryable<OfficialGroupType> OfficialGroupTypes
        {
            get { return EdbOfficialGroupTypes.Where(r => r.CultureName == CultureName); }
        }

        public virtual IDbSet<OfficialGroupType> EdbOfficialGroupTypes { get; set; }

        public IQueryable<OfficialType> OfficialTypes
        {
            get { return EdbOfficialTypes.Where(r => r.CultureName == CultureName); }
        }

        public virtual IDbSet<OfficialType> EdbOfficialTypes { get; set; }

        public IQueryable<OperationPeriodType> OperationPeriodTypes
        {
            get { return EdbOperationPeriodTypes.Where(r => r.CultureName == CultureName); }
        }

        public virtual IDbSet<OperationPeriodType> EdbOperationPeriodTypes { get; set; }

        public IQueryable<ActivityPriority> ActivityPriorities
        {
            get { return EdbActivityPriorities.Where(r => r.CultureName == CultureName); }
        }

        public virtual IDbSet<ActivityPriority> EdbActivityPriorities { get; set; }

        public IQueryable<AuditorType> AuditorTypes
        {
            get { return EdbAuditorTypes.Where(r => r.CultureName == CultureName); }
        }

        public virtual IDbSet<AuditorType> EdbAuditorTypes { get; set; }

        public IQueryable<MaterialType> MaterialTypes
        {
            get { return EdbMaterialTypes.Where(r => r.CultureName == CultureName); }
        }

        public virtual IDbSet<MaterialType> EdbMaterialTypes { get; set; }

        public IQueryable<Agreement> Agreements
        {
            get { return EdbAgreements.Where(r => r.CultureName == CultureName); }
        }

        public virtual IDbSet<Agreement> EdbAgreements { get; set; }

        public IQueryable<AssignmentTaskType> AssignmentTaskTypes
        {
            get { return EdbAssignmentTaskTypes.Where(r => r.CultureName == CultureName); }
        }

        public virtual IDbSet<AssignmentTaskType> EdbAssignmentTaskTypes { get; set; }

        public IQueryable<AccountingClass> AccountingClasses
        {
            get { return EdbAccountingClasses.Where(r => r.CultureName == CultureName); }
        }

        public virtual IDbSet<AccountingClass> EdbAccountingClasses { get; set; }

        public IQueryable<AccountingType> AccountingTypes
        {
            get { return EdbAccountingTypes.Where(r => r.CultureName == CultureName); }
        }

        public virtual IDbSet<AccountingType> EdbAccountingTypes { get; set; }

        public IQueryable<PartnerType> PartnerTypes
        {
            get { return EdbPartnerTypes.Where(r => r.CultureName == CultureName); }
        }

        public virtual IDbSet<PartnerType> EdbPartnerTypes { get; set; }

        public IQueryable<CheckPointEvent> CheckPointEvent
        {
            get { return EdbCheckPointEvent.Where(r => r.CultureName == CultureName); }
        }

        public virtual IDbSet<CheckPointEvent> EdbCheckPointEvent { set; get; }

        public virtual IDbSet<OperationType> OperationTypes { get; set; }
        
        /// <summary>
        /// Client and office operation types split one set on IsForOffice; neither view adds
        /// further conditions.
        /// </summary>
        public virtual IQueryable<OperationType> ClientOperationTypes { get { return OperationTypes.Where(x => x.IsForOffice == false); } }
        
        public virtual IQueryable<OperationType> OfficeOperationTypes { get { return OperationTypes.Where(x => x.IsForOffice == true); } }

        /// <summary>
        /// Active administrators: flagged as administrator and not marked deleted.
        /// DeletedAdministrators below is the complement within administrators, so a person appears
        /// in exactly one of the two.
        /// </summary>
        public virtual IQueryable<Person> Administrators
        {
            get { return People.Where(person => person.IsAdministrator && !person.IsAdministratorDeleted); }
        }

        public virtual IQueryable<Person> DeletedAdministrators
        {
            get { return People.Where(person => person.IsAdministrator && person.IsAdministratorDeleted); }
        }

        public virtual IQueryable<Person> Clients
        {
            get { return People.Where(person => person.IsClient); }
        }

        public virtual IQueryable<Person> Functionaries
        {
            // A person counts as a functionary when at least one official assignment exists,
            // whatever flags the person carries.
            get { return People.Where(person => person.OfficialAssignments.Any()); }
        }

        /// <summary>
        /// Calls the ImportSearchPersons database function and returns the ids it yields. The
        /// ObjectResult can be enumerated only once.
        /// </summary>
        public ObjectResult<int> ImportSearchPersons(params string[] searchTerms)
        {
            // With no terms, callers get null rather than an empty result, so they must check for
            // null before enumerating. Each search method below behaves the same way.
            if (searchTerms == null || searchTerms.Length == 0) return null;

            return ObjectContext.ExecuteFunction<int>(
                "ImportSearchPersons", new ObjectParameter("SearchStringArray", PrepareSearchTerms(searchTerms)));
        }

        /// <summary>
        /// Clients, reduced clients, persons and administrators are all searched through this same
        /// pattern. Each passes the shared parameter set built by CreateObjectParametersArray to
        /// the database function of the same name and differs only in the function it calls.
        /// </summary>
        public ObjectResult<int> SpeedSearchClients(string clientIdsString, int systemFilterId,
            string officeIdsString, bool? isIncludeInActiveClientsInSearch, params string[] searchTerms)
        {
            if (searchTerms == null || searchTerms.Length == 0) return null;

            return ObjectContext.ExecuteFunction<int>("SpeedSearchClients",
                CreateObjectParametersArray(clientIdsString, systemFilterId, officeIdsString,
                isIncludeInActiveClientsInSearch, searchTerms));
        }

        public ObjectResult<int> SpeedSearchClientsReduced(string clientIdsString, int systemFilterId,
            string officeIdsString, bool? includeInActiveClientsInSearch, params string[] searchTerms)
        {
            if (searchTerms == null || searchTerms.Length == 0) return null;

            return ObjectContext.ExecuteFunction<int>("SpeedSearchClientsReduced",
                CreateObjectParametersArray(clientIdsString, systemFilterId, officeIdsString,
                includeInActiveClientsInSearch, searchTerms));
        }

        public ObjectResult<int> SpeedSearchPersons(string clientIdsString, int systemFilterId,
            string officeIdsString, bool? includeInActiveOfficialsInSearch, params string[] searchTerms)
        {
            if (searchTerms == null || searchTerms.Length == 0) return null;

            return ObjectContext.ExecuteFunction<int>("SpeedSearchPersons",
                CreateObjectParametersArray(clientIdsString, systemFilterId, officeIdsString,
                includeInActiveOfficialsInSearch, searchTerms));
        }

        public ObjectResult<int> SpeedSearchAdministrators(string clientIdsString, int systemFilterId,
            string officeIdsString, bool? includeInActiveAdministratorsInSearch, params string[] searchTerms)
        {
            if (searchTerms == null || searchTerms.Length == 0) return null;

            return ObjectContext.ExecuteFunction<int>("SpeedSearchAdministrators",
                CreateObjectParametersArray(clientIdsString, systemFilterId, officeIdsString,
                includeInActiveAdministratorsInSearch, searchTerms));
        }

        /// <summary>
        /// Builds the single comma-separated string the database functions take, wrapping each term
        /// in percent signs as LIKE wildcards. For example, ["anna", "12"] becomes "%anna%,%12%".
        /// Terms are not escaped, so a comma or percent sign inside a term passes through
        /// unchanged.
        /// </summary>
        private static string PrepareSearchTerms(params string[] searchTerms)
        {
            // Unreachable from the public methods, which return before calling here on empty
            // input; this guard covers direct calls.
            if (searchTerms == null || searchTerms.Length == 0) return string.Empty;

            var sb = new StringBuilder();
            // The comma is only put before the second and later terms, so the result has no
            // leading or trailing separator.
            for (int i = 0; i < searchTerms.Length; i++)
            {
                if (i == 0)
                    sb.Append("%" + searchTerms[i] + "%");
                else
                    sb.Append(",%" + searchTerms[i] + "%");
            }

            return sb.ToString();
        }

        #endregion

        #region Private members
        /// <summary>
        /// Parameter names must match the database functions' parameters exactly, including the
        /// lowercase filterTypeId and isShowActive; the id lists are passed through as given.
        /// </summary>
        private ObjectParameter[] CreateObjectParametersArray(string clientIdsString, int systemFilterId,
            string officeIdsString, bool? includeInActiveInSearch, params string[] searchTerms)
        {
            // Turns the nullable include-inactive flag into the isShowActive value. Null or false
            // gives 1, so only active rows are shown; true gives a database NULL, so no active
            // filter applies. The (int?) cast lets the conditional type as int? so that both
            // branches compile.
            var dbValueForIsShowActive = includeInActiveInSearch == null || !includeInActiveInSearch.Value ? 1 : (int?)null;
            // The boxed value is replaced with DBNull.Value when null, so the parameter carries an
            // explicit database NULL instead of a null CLR value.
            return new[] {
                new ObjectParameter("SearchStringArray", PrepareSearchTerms(searchTerms)),
                new ObjectParameter("ClientIds", clientIdsString),
                new ObjectParameter("filterTypeId", systemFilterId),
                new ObjectParameter("OfficeIds", officeIdsString),
                new ObjectParameter("isShowActive", (object)dbValueForIsShowActive ?? DBNull.Value)
                };
        }

        /// <summary>
        /// A missing or empty UseEFLogging setting leaves logging off. A value that bool.Parse
        /// rejects, such as "yes", throws; the exception is swallowed, so logging also stays off.
        /// </summary>
        private static void CheckIfUseEFLogging()
        {
            try
            {
                string useEF = ConfigurationManager.AppSettings["UseEFLogging"];
                if (!string.IsNullOrEmpty(useEF))
                {
                    // bool.Parse accepts "true" or "false" in any letter case, with surrounding
                    // whitespace allowed.
                    useEFLogging = bool.Parse(useEF);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Any exception while reading the timeout is swallowed, leaving CustomTimeout null and
        /// EF's default timeout in effect.
        /// </summary>
        private static void CheckOverriddenTimeout()
        {
            try
            {
                // SqlTimeOutHelper supplies the value from the registry or the config file,
                // returning null when neither provides one.
                var timeout = SqlTimeOutHelper.GetSqlTimeoutFromRegistryOrConfigFile();
                if (timeout != null)
                {
                    // CustomTimeout is assigned before logging, so an exception from the log call
                    // still leaves the timeout applied.
                    CustomTimeout = timeout.Value;
                    Log.Debug($"BureauDbContext CustomTimeout set to: {CustomTimeout}");
                }
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// Reports failure by returning the exception instead of throwing it. Null means the action
        /// ran and the commit succeeded. Only work done through this context's connection, such as
        /// SaveChanges on this instance, takes part in the transaction.
        /// </summary>
        public Exception ExecuteUsingTransaction(Action action)
        {
            Exception occurredException = null;
            // Starting the transaction happens outside the try, so an exception there, such as a
            // connection failure, propagates to the caller instead of being returned.
            using (var transaction = Database.BeginTransaction())
            {
                try
                {
                    // A null action throws here and is handled like any other failure: the
                    // transaction is rolled back and the exception is returned.
                    action.Invoke();
                    transaction.Commit();
                }
                catch (Exception e)
                {
                    // Also reached when Commit itself throws. If Rollback then throws, that new
                    // exception propagates out of the method instead of being returned.
                    transaction.Rollback();
                    occurredException = e;
                }
            }
            // Entities changed inside the action stay in the context's change tracker after a
            // rollback, so callers reusing this instance after a failure may see unsaved state.
            return occurredException;
        }
    }
}
