/*
 * Sets up the data layer's dependency container and picks its database connection string. The
 * static constructor builds one shared UnityManagerForData and hands it a callback that maps each
 * data interface to its concrete class: entities first, then services, then contexts. No lifetime
 * manager is given, so Unity's default transient lifetime applies and every Resolve returns a new
 * instance. After the manager exists, SetConnectionString reads an app setting. Unless that
 * setting is true, it resolves a registry task through the same manager and stores the returned
 * string on BaseDataContext.
 */
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base.Tasks.Impl;
using Cyvevia.Bureau.Data.ViewModels.Impl;
using Cyvevia.Bureau.Data.Services.Impl;
using Cyvevia.Bureau.Data.Services.ClientOfficials.Impl;
using Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks.Impl;
using Cyvevia.Bureau.Data.Services.Operations.Impl;
using Cyvevia.Bureau.Data.Services.Operations.Loc.Impl;
using Cyvevia.Bureau.Data.Services.Operations.Tasks.Impl;
using Cyvevia.Bureau.Data.Services.CommandTypes.Impl;
using System;
using Cyvevia.Bureau.Data.Services.DbFacades.Tasks.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Impl;
using Cyvevia.Bureau.Data.Services.Documents.Impl;
using Cyvevia.Bureau.Data.Tasks.Documents.Impl;
using Cyvevia.Bureau.Data.Tasks.Registry.Impl;
using Cyvevia.Bureau.Data.Contexts.Impl;
using Cyvevia.Bureau.Data.Services.ObjectStateManager.Impl;
using Cyvevia.Bureau.Data.Services.ClientOfficials;
using Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Services.Operations;
using Cyvevia.Bureau.Data.Services.Operations.Loc;
using Cyvevia.Bureau.Data.Services.Operations.Tasks;
using System.Configuration;
using Cyvevia.Bureau.Data.Services.CommandTypes;
using Cyvevia.Bureau.Data.Services.DbFacades.Tasks;
using Cyvevia.Bureau.Data.Services.Documents;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Tasks.Documents;
using Cyvevia.Bureau.Data.ViewModels;
using Cyvevia.Bureau.Data.Services.Documents.Tasks.Impl;
using Cyvevia.Bureau.Data.Services.Documents.Tasks;
using Cyvevia.Bureau.Data.Tasks.Registry;
using Cyvevia.Bureau.Data.Services.ObjectStateManager;
using Ionic.Zip;
using Cyvevia.Bureau.Data.Services.SystemFilter.Impl;
using Cyvevia.Bureau.Data.Services.SystemFilter;
using Cyvevia.Bureau.Data.Services.Authorization.Impl;
using Cyvevia.Bureau.Data.Services.Authorization;
using Cyvevia.Bureau.Data.Services.Backups.Impl;
using Cyvevia.Bureau.Data.Services.Backups;
using Cyvevia.Bureau.Data.Services.FolderTemplates.Impl;
using Cyvevia.Bureau.Data.Services.FolderTemplates;

namespace Cyvevia.Bureau.Data
{
    public static class UnityForData
    {
        /// <summary>
        /// The single entry point through which callers resolve data-layer types. It is assigned in
        /// the static constructor before SetConnectionString runs, because that method resolves
        /// through this field.
        /// </summary>
        public static UnityManagerForData Mgr;

        /// <summary>
        /// The runtime runs this once, before the first use of any static member of the class. The
        /// steps run in a fixed order: Mgr is assigned first, then the connection string is set. If
        /// an exception escapes here, the type becomes unusable and a TypeInitializationException
        /// surfaces on each later access.
        /// </summary>
        static UnityForData()
        {
            // The callback receives the container to fill. No interface is registered twice across
            // these Configure methods, so the order of the three calls does not change which class
            // any interface resolves to.
            Mgr = new UnityManagerForData((uc) =>
            {
                ConfigureEntities(uc);
                ConfigureServices(uc);
                ConfigureContexts(uc);
            });

            SetConnectionString();
        }

        /// <summary>
        /// Because IBureauDbContext is transient, each resolve creates a separate context. That is
        /// why the DataFacades below get a fresh context unless a caller overrides the constructor
        /// parameter.
        /// </summary>
        private static void ConfigureContexts(IUnityContainer uc)
        {
            uc.RegisterType<IBureauDbContext, BureauDbContext>();
            uc.RegisterType<Services.IContextConnectionParser, Services.Impl.ContextConnectionParser>();
            uc.RegisterType<Services.IEntityFactory, EntityFactory>();
        }

        /// <summary>
        /// The only entity registration. It lets callers get an IOldStyleClientOfficial from the
        /// container instead of constructing OldStyleClientOfficial directly.
        /// </summary>
        private static void ConfigureEntities(IUnityContainer uc)
        {
            uc.RegisterType<IOldStyleClientOfficial, OldStyleClientOfficial>();
        }

        /// <summary>
        /// Delegates to the per-area helpers, then registers the services that belong to no group.
        /// A new mapping belongs either in the matching helper or at the end of this method.
        /// Registering an interface that is already mapped elsewhere would replace that earlier
        /// mapping.
        /// </summary>
        private static void ConfigureServices(IUnityContainer uc)
        {

            ConfigureFacades(uc);
            ConfigureClientOfficialsServices(uc);
            ConfigureOperationsServices(uc);
            ConfigureOperationsTasks(uc);
            ConfigureValidationTasks(uc);
            ConfigureDocumentsTasks(uc);
            ConfigureDocumentsServices(uc);
            ConfigureCommandTypesTasks(uc);
            ConfigureFolderTemplateServices(uc);

            uc.RegisterType<Services.IClientListSqlFactory, Services.Impl.ClientListSqlFactory >();

            uc.RegisterType<Services.IExternalGuidService, Services.Impl.ExternalGuidService>();
            uc.RegisterType<Services.INullableInterpreter, Services.Impl.NullableInterpreter>();
            uc.RegisterType<Services.IConvertPeriodDescriptionService, Services.Impl.ConvertPeriodDescriptionService>();

            uc.RegisterType<Services.IVersionTracker, Services.Impl.VersionTracker>();
            uc.RegisterType<IObjectStateManagerService, ObjectStateManagerService>();


            // SetConnectionString resolves this task at startup, so removing this mapping would
            // make that resolve fail.
            uc.RegisterType<IGetConnectionStringFromRegistryTask, GetConnectionStringFromRegistryTask>();
            uc.RegisterType<IGetImportSqlConnectionStringTask, GetImportSqlConnectionStringTask>();
            uc.RegisterType<IGetContactPersonOfficialTypeEnumTask, GetContactPersonOfficialTypeEnumTask>();
            uc.RegisterType<IGetOfficialTypeEnumTask, GetOfficialTypeEnumTask>();
            uc.RegisterType<Services.ILoadEntityService, Services.Impl.LoadEntityService>();
            
            uc.RegisterType<ISystemFilterDataProvider, SystemFilterDataProvider>();

            //Authorization
            uc.RegisterType<IAuthorizationKeysService, AuthorizationKeysService>();
            
            //Backups
            uc.RegisterType<IDatabaseBackupService, DatabaseBackupService>();

        }

        /// <summary>
        /// Holds two families of facades. The *DbFacade types live in Services.DbFacades. The
        /// *DataFacade types live in Services.DbFacades.Infrastructure and take a context as
        /// described below.
        /// </summary>
        private static void ConfigureFacades(IUnityContainer uc)
        {
            uc.RegisterType<ISubjectDbFacade, SubjectDbFacade>();
            uc.RegisterType<IDbQueryFacade, DbQueryFacade>();
            uc.RegisterType<IPersonDbFacade, PersonDbFacade>();
            uc.RegisterType<IAdminDbFacade, AdminDbFacade>();
            uc.RegisterType<IClientDbFacade, ClientDbFacade>();
            uc.RegisterType<ICustomFieldDbFacade, CustomFieldDbFacade>();
            uc.RegisterType<IFiscalYearDbFacade, FiscalYearDbFacade>();
            uc.RegisterType<IWorkYearDbFacade, WorkYearDbFacade>();
            uc.RegisterType<IOperationDbFacade, OperationDbFacade>();
            uc.RegisterType<IClientOfficialDbFacade, ClientOfficialDbFacade>();
            uc.RegisterType<IDocumentDbFacade, DocumentDbFacade>();
            uc.RegisterType<IDocumentFolderDbFacade, DocumentFolderDbFacade>();
            uc.RegisterType<ISettingDbFacade, SettingDbFacade>();
            uc.RegisterType<IListViewSettingDbFacade, ListViewSettingDbFacade>();
            uc.RegisterType<IRespiteDbFacade, RespiteDbFacade>();

            // The DataFacades own a context: a caller hands in its own with ParameterOverride("context", ...),
            // otherwise the container gives a new one.
            uc.RegisterType<Services.DbFacades.Infrastructure.IActivityDataFacade, ActivityDataFacade>();
            uc.RegisterType<Services.DbFacades.Infrastructure.IMemberDataFacade, MemberDataFacade>();
            uc.RegisterType<Services.DbFacades.Infrastructure.IPartnerDataFacade, PartnerDataFacade>();
            uc.RegisterType<Services.DbFacades.Infrastructure.ISubjectDataFacade, SubjectDataFacade>();
            uc.RegisterType<Services.DbFacades.Infrastructure.IDocumentDataFacade, DocumentDataFacade>();
            uc.RegisterType<Services.DbFacades.Infrastructure.IRespiteDataFacade, RespiteDataFacade>();
            uc.RegisterType<Services.DbFacades.Infrastructure.ISruDataFacade, SruDataFacade>();
            uc.RegisterType<Services.DbFacades.Infrastructure.IFiscalYearDataFacade, FiscalYearDataFacade>();
            uc.RegisterType<Services.DbFacades.Infrastructure.IBureauInformationDataFacade, BureauInformationDataFacade>();
            uc.RegisterType<Services.DbFacades.Infrastructure.IEmployeeDataFacade, EmployeeDataFacade>();
            uc.RegisterType<Services.DbFacades.Infrastructure.IAdminDataFacade, AdminDataFacade>();
            uc.RegisterType<Services.DbFacades.Infrastructure.IOperationDataFacade, OperationDataFacade>();
        }



        
        
        /// <summary>
        /// Registers the tasks for reading, deleting and checking client officials. Each one is a
        /// new instance per resolve.
        /// </summary>
        private static void ConfigureClientOfficialsServices(IUnityContainer uc)
        {
            uc.RegisterType<IGetOfficialElectionStatusTask, GetOfficialElectionStatusTask>();
            uc.RegisterType<IDeleteClientOfficialsTask, DeleteClientOfficialsTask>();
            uc.RegisterType<IGetClientOfficialsForOfficialParentTask, GetClientOfficialsForOfficialParentTask>();
            uc.RegisterType<IGetClientOfficialParentForOfficialAndTypeTask, GetClientOfficialParentForOfficialAndTypeTask>();
            uc.RegisterType<IOfficialTypeCanHaveNonNullStartDateTask, OfficialTypeCanHaveNonNullStartDateTask>();
        }

        /// <summary>
        /// Registers the three document facades, a metadata reader and a task that deletes file
        /// metadata from the database.
        /// </summary>
        private static void ConfigureDocumentsServices(IUnityContainer uc)
        {
            uc.RegisterType<IDocumentManagerFacade, DocumentManagerFacade>();
            uc.RegisterType<IDocumentFolderFacade, DocumentFolderFacade>();
            uc.RegisterType<IDocumentFacade, DocumentFacade>();

            uc.RegisterType<IGetNjFileMetaData, GetNjFileMetaData>();
            
            uc.RegisterType<IDeleteSruFileMetaDataFromDbTask, DeleteSruFileMetaDataFromDbTask>();
        }
        
        private static void ConfigureOperationsServices(IUnityContainer uc)
        {
            uc.RegisterType<IOperationBaseClosedInfoService, OperationBaseClosedInfoService>();
            uc.RegisterType<IOperationBaseService, OperationBaseService>();
            uc.RegisterType<IGetOperationPeriodTypeEnumTask, GetOperationPeriodTypeEnumTask>();            
        }

        /// <summary>
        /// Registers the operation and fiscal-year tasks together with the reference data and the
        /// end-date helpers they work with.
        /// </summary>
        private static void ConfigureOperationsTasks(IUnityContainer uc)
        {
            uc.RegisterType<IAddFiscalYearTask, AddFiscalYearTask>();
            uc.RegisterType<ISetTaxPeriodTask, SetTaxPeriodTask>();
            uc.RegisterType <IGetFiscalYearAndCreateIfNotExistsTask, GetFiscalYearAndCreateIfNotExistsTask>();
            uc.RegisterType<IGetFiscalYearByStartEndDateCreateIfNotExistsTask, GetFiscalYearByStartEndDateCreateIfNotExistsTask>();
            uc.RegisterType<IAddOperationTask, AddOperationTask>();
            uc.RegisterType<IDeleteFiscalYearTask, DeleteFiscalYearTask>();
            uc.RegisterType<IDeleteOperationTask, DeleteOperationTask>();
            uc.RegisterType<IGetCurrentFiscalYearTask, GetCurrentFiscalYearTask>();
            uc.RegisterType<IGetTopOperationsTask, GetTopOperationsTask>();
            uc.RegisterType<IGetChildOperationNameService, GetChildOperationNameService>();
            // Each country's operation-type reference data has its own interface. A caller
            // therefore chooses the country by the interface it resolves, not by a name or
            // parameter.
            uc.RegisterType<ISEOperationTypesRefData, SE_OperationTypesRefData>();
            uc.RegisterType<INOOperationTypesRefData, NO_OperationTypesRefData>();
            uc.RegisterType<IDKOperationTypesRefData, DK_OperationTypesRefData>();
            // Registers the serializer and resolver for end-date templates side by side so
            // consumers can request either one from the container.
            uc.RegisterType<IEndDateTemplateSerializer, EndDateTemplateSerializer>();
            uc.RegisterType<IEndDateResolver, EndDateResolver>();
        }
        
        private static void ConfigureCommandTypesTasks(IUnityContainer uc)
        {
            uc.RegisterType<ICommandTypesRefData, CommandTypesRefData>();
        }

        private static void ConfigureValidationTasks(IUnityContainer uc)
        {
            // Registers the only validation mapping: the duplicate-signature check.
            uc.RegisterType<IValidationDuplicateSignatureTask, ValidationDuplicateSignatureTask>();
        }
        
        private static void ConfigureDocumentsTasks(IUnityContainer uc)
        {

            uc.RegisterType<IGetNewDocumentNodeObjectTask, GetNewDocumentNodeObjectTask>();
            uc.RegisterType<IGetNewDocumentObjectTask, GetNewDocumentObjectTask>();
            uc.RegisterType<IUpdateOrAddLastOpenedDocumentTask, UpdateOrAddLastOpenedDocumentTask>();
            // A view model registered with the document tasks. Like the rest, it resolves to a new
            // instance each time.
            uc.RegisterType<IOrphanDocumentVM, OrphanDocumentVM>();
        }

        /// <summary>
        /// Registers the two services that apply folder templates to a client and clear the related
        /// flags.
        /// </summary>
        private static void ConfigureFolderTemplateServices(IUnityContainer uc) 
        {
            uc.RegisterType<IApplyFolderTemplateOnClientService, ApplyFolderTemplateOnClientService>();
          
            uc.RegisterType<IClearFolderTemplateFlagsOnClientService, ClearFolderTemplateFlagsOnClientService>();
        }
        /// <summary>
        /// Decides where the database connection string comes from. With the setting true, the
        /// app.config string is used and BaseDataContext.ConnectionString is not touched here.
        /// Otherwise, the value read from the registry is written into that static property.
        /// </summary>
        private static void SetConnectionString()
        {
            //use app.config connectionstring 
            var useAppConfig = Convert.ToBoolean(ConfigurationManager.AppSettings["UseAppConfigConnectionString"]);
            // Convert.ToBoolean returns false for a missing key (null), so an absent setting falls
            // through to the registry. It accepts "true" or "false" in any letter case. Any other
            // text, such as "yes" or "1", throws FormatException inside the static constructor.
            if (!useAppConfig)
            {
                // Builds a fresh registry task and runs it once. Its result becomes the static
                // connection string shared by every user of BaseDataContext, so it must be set
                // before any context opens a connection.
                var connectionstring = Mgr.Resolve<IGetConnectionStringFromRegistryTask>().Do();
                BaseDataContext.ConnectionString = connectionstring;
            }
        }
    }
}
