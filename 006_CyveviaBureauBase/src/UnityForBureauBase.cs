/*
 * Builds the dependency-injection registrations for the bureau base layer. A static constructor
 * creates a UnityManager and gives it a callback that maps interfaces to implementation types in a
 * Unity container. The callback first runs the private Prepare helpers and SystemChecks. It then
 * passes the same container to other modules' managers through Decorate, and finally registers the
 * remaining mappings inline. UnityManager decides when the callback runs, and the culture checks
 * are evaluated at that moment, so the thread culture then in effect picks the country-specific
 * SSN query and officials instances. Most mappings have no lifetime manager, so Unity builds a new
 * object on every resolve.
 */
using System;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Data.DataProviders;
using Cyvevia.Bureau.Base.Data.DataProviders.Impl;
using Cyvevia.Bureau.Base.Helper;
using Cyvevia.Bureau.Base.Tasks;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base.Data.DbFacades.Impl;
using Cyvevia.Bureau.Base.Data.ListViewSettingWatcher.Impl;
using Cyvevia.Bureau.Base.Integrations.Impl;
using Cyvevia.Bureau.Base.Interfaces;
using Cyvevia.Bureau.Base.Modules.AuthModule.Impl;
using Cyvevia.Bureau.Base.Modules.BureauInformationModule.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.BureauInformationModule.Model.Tasks.Impl;
using Cyvevia.Bureau.Base.Modules.BureauInformationModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.BureauInformationModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.CacheModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.CacheModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.ClientList.Impl;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Tasks.Impl;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.CopyTimes.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.CustomFieldsModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.CvrDiffModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.DebugModule.Setup;
using Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl;
using Cyvevia.Bureau.Base.Modules.FolderTemplate.Impl;
using Cyvevia.Bureau.Base.Modules.GuidModule.Services.Impl;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Impl;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Tasks.Impl;
using Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.MergeModule.Model.Tasks.Impl;
using Cyvevia.Bureau.Base.Modules.MergeModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.MoveUserResponsibilityModule.Model.Tasks.Impl;
using Cyvevia.Bureau.Base.Modules.MoveUserResponsibilityModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.PartnerModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule;
using Cyvevia.Bureau.Base.Modules.PersonModule.Services.Impl;
using Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.RespiteModule.Model;
using Cyvevia.Bureau.Base.Modules.RolesModule.Model.Officials.Impl;
using Cyvevia.Bureau.Base.Modules.RolesModule.Tasks;
using Cyvevia.Bureau.Base.Modules.RolesModule.Tasks.Impl;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc;
using Cyvevia.Bureau.Base.Modules.SupportTabModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.SystemCheck.Model.Service.Impl;
using Cyvevia.Bureau.Base.Modules.SystemCheck.Model.Tasks.Impl;
using Cyvevia.Bureau.Base.Modules.SystemCheck.Tasks.Impl;
using Cyvevia.Bureau.Base.Modules.SystemCheck.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.TimeViewModule.Services.Impl;
using Cyvevia.Bureau.Base.Tasks.Impl;
using Cyvevia.Bureau.Base.Tasks.Impl.BureauTenants;
using Cyvevia.Bureau.Base.Controls.LogViewer.Tasks.Impl;
using Cyvevia.Bureau.Base.Controls.LogViewer.ViewModels.Impl;
using Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Impl;
using Cyvevia.Bureau.Base.Controls.SearchableComboBox.Entities.Impl;
using Cyvevia.Bureau.Base.Controls.SingleCommandVM.Model.Tasks.Impl;
using Cyvevia.Bureau.Base.Controls.SingleCommandVM.ViewModels.Impl;
using Cyvevia.Bureau.Base.Controls.ViewModels.Factories;
using Cyvevia.Bureau.Base.Modules.VersionManagerModule.Tasks.Impl;
using Cyvevia.Bureau.Base.Services.Anonymization;
using Cyvevia.Bureau.Base.Services.Anonymization.Impl;
using Cyvevia.Bureau.Base.Services.AkReg;
using Cyvevia.Bureau.Base.Services.AkReg.Impl;
using Cyvevia.Bureau.Base.Services.Authorization.Impl;
using Cyvevia.Bureau.Base.Services.BackupDatabase.Services.Impl;
using Cyvevia.Bureau.Base.Services.BackupDatabase.ViewModels.Impl;
using Cyvevia.Bureau.Base.Services.DbConnection;
using Cyvevia.Bureau.Base.Services.DbConnection.Impl;
using Cyvevia.Bureau.Base.Services.DocumentSearch.Impl;
using Cyvevia.Bureau.Base.Services.DuplicateFile.Services.Impl;
using Cyvevia.Bureau.Base.Services.DuplicateFile.ViewModels.Impl;
using Cyvevia.Bureau.Base.Services.FacadeService.Impl;
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Tasks.Impl;
using Cyvevia.Bureau.Base.Services.GridLists.Services.Impl;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabLazyLoading.Impl;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.InterProcessCommunication.Services.Impl;
using Cyvevia.Bureau.Base.Services.Print.Impl;
using Cyvevia.Bureau.Base.Services.ProcessDialog.Tasks.Impl;
using Cyvevia.Bureau.Base.Services.ProgramPaths.Services.Impl;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents.Impl;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Services.Impl;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks.Impl;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.ViewModels.Impl;
using Cyvevia.Bureau.Base.Services.XmlDiff.Impl;
using Cyvevia.Bureau.Base.Services.Outlook.Tasks;
using Cyvevia.Bureau.Base.Services.Outlook.Tasks.Impl;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks;
using Cyvevia.Bureau.Base.Tasks.Impl.Loc;
using Cyvevia.Bureau.Base.Services.FacadeService;
using Cyvevia.Bureau.Base.Services;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.CopyTimes.ViewModels;
using Cyvevia.Bureau.Base.Modules.FolderTemplate;
using Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.MergeModule.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.MergeModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.MoveUserResponsibilityModule.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.MoveUserResponsibilityModule.ViewModels;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Base.Data.DbFacades;
using Cyvevia.Bureau.Base.Modules.ClientList;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.CustomFieldsModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.CvrDiffModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.PartnerModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.PersonModule.Services;
using Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.RolesModule.Model.Officials;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc;
using Cyvevia.Bureau.Base.Modules.SupportTabModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.SystemCheck.Model.Service;
using Cyvevia.Bureau.Base.Modules.SystemCheck.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.SystemCheck.Tasks;
using Cyvevia.Bureau.Base.Modules.SystemCheck.ViewModels;
using Cyvevia.Bureau.Base.Modules.TimeViewModule.Services;
using Cyvevia.Bureau.Base.Controls.LogViewer.Tasks;
using Cyvevia.Bureau.Base.Controls.LogViewer.ViewModels;
using Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl;
using Cyvevia.Bureau.Base.Controls.SearchableComboBox.Entities;
using Cyvevia.Bureau.Base.Controls.SingleCommandVM.Model.Tasks;
using Cyvevia.Bureau.Base.Controls.SingleCommandVM.ViewModels;
using Cyvevia.Bureau.Base.Controls.ViewModels;
using Cyvevia.Bureau.Base.Modules.VersionManagerModule.Tasks;
using Cyvevia.Bureau.Base.Services.ProgramPaths.Services;
using Cyvevia.Bureau.Base.Services.Authorization;
using Cyvevia.Bureau.Base.Services.BackupDatabase.Services;
using Cyvevia.Bureau.Base.Services.BackupDatabase.ViewModels;
using Cyvevia.Bureau.Base.Services.DocumentSearch;
using Cyvevia.Bureau.Base.Services.DuplicateFile.Services;
using Cyvevia.Bureau.Base.Services.DuplicateFile.ViewModels;
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Tasks;
using Cyvevia.Bureau.Base.Services.GridLists.Services;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabLazyLoading;
using Cyvevia.Bureau.Base.Services.InterProcessCommunication.Services;
using Cyvevia.Bureau.Base.Services.Print;
using Cyvevia.Bureau.Base.Services.ProcessDialog.Tasks;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Services;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.ViewModels;
using Cyvevia.Bureau.Base.Services.XmlDiff;
using Cyvevia.Bureau.Base.Modules.AuthModule;
using Cyvevia.Bureau.Base.Controls.SingleCommandVM.Model.Tasks.Impl;
using Cyvevia.Bureau.Base.Data.ListViewSettingWatcher;
using Cyvevia.Bureau.Base.Modules.ClientList.Impl;
using Cyvevia.Bureau.Base.Modules.CustomFieldsModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.CvrDiffModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.GuidModule.Services;
using Cyvevia.Bureau.Base.Modules.PartnerModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule;
using Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.RespiteModule.Model;
using Cyvevia.Bureau.Base.Modules.RolesModule.Model.Officials.Impl;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc;
using Cyvevia.Bureau.Base.Modules.SupportTabModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.SystemCheck.Model.Service.Impl;
using Cyvevia.Bureau.Base.Modules.SystemCheck.Model.Tasks.Impl;
using Cyvevia.Bureau.Base.Modules.SystemCheck.Tasks.Impl;
using Cyvevia.Bureau.Base.Modules.SystemCheck.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.TimeViewModule.Services.Impl;
using Cyvevia.Bureau.Base.Services;
using Cyvevia.Bureau.Base.Services.AkReg.Impl;
using Cyvevia.Bureau.Base.Services.Anonymization.Impl;
using Cyvevia.Bureau.Base.Services.Authorization.Impl;
using Cyvevia.Bureau.Base.Services.BackupDatabase.Services.Impl;
using Cyvevia.Bureau.Base.Services.BackupDatabase.ViewModels.Impl;
using Cyvevia.Bureau.Base.Services.DbConnection.Impl;
using Cyvevia.Bureau.Base.Services.DocumentSearch.Impl;
using Cyvevia.Bureau.Base.Services.DuplicateFile.Services.Impl;
using Cyvevia.Bureau.Base.Services.DuplicateFile.ViewModels.Impl;
using Cyvevia.Bureau.Base.Services.FacadeService.Impl;
using Cyvevia.Bureau.Base.Services.GridLists.Services.Impl;
using Cyvevia.Bureau.Base.Services.InterProcessCommunication.Services.Impl;
using Cyvevia.Bureau.Base.Services.ProcessDialog.Tasks.Impl;
using Cyvevia.Bureau.Base.Services.ProgramPaths.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents.Impl;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Services.Impl;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks.Impl;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.ViewModels.Impl;
using Cyvevia.Bureau.Base.Services.Print.Impl;
using Cyvevia.Bureau.Base.Services.XmlDiff.Impl;
using Cyvevia.Bureau.Base.Integrations;
using Cyvevia.Bureau.Base.Modules.AuthModule.Impl;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks;

// ReSharper disable InvokeAsExtensionMethod

namespace Cyvevia.Bureau.Base {
    /// <summary>
    /// Static, so it is never instantiated. Other code reaches the registrations only through the
    /// public Mgr field.
    /// </summary>
    public static class UnityForBureauBase {
        /// <summary>
        /// Assigned once, by the static constructor. C# runs that constructor before the first
        /// access to any static member of this class. The registration lambda reads this field
        /// again to get the lifetime for the named ICancelable mapping.
        /// </summary>
        public static Services.Impl.UnityManager Mgr;
        static Action<IUnityContainer> apf;

        /// <summary>
        /// Runs at most once per application domain. The registration work sits inside the lambda,
        /// so none of it happens until UnityManager invokes the lambda with a container.
        /// </summary>
        static UnityForBureauBase() {
            // For an unnamed mapping, Unity keeps the last RegisterType for the same interface.
            // Where an interface is registered more than once in this callback or in the Decorate
            // calls, the order of these calls decides which implementation gets resolved, so keep
            // the order when moving lines.
            Mgr = new Services.Impl.UnityManager(uc => {
                // Runs first, so the facade registrations exist before any later step adds or
                // replaces mappings. The list-definitions step that follows registers
                // IListViewDbFacade again with the same target.
                PrepareDbFacades(uc);
                PrepareGridLists(uc);
                PrepareListDefinitionsModule(uc);

                // Evaluates the thread culture when this callback runs. That choice decides which
                // IPersonSsnQuery implementation, if any, ends up registered.
                PrepareTasks(uc);
                PrepareSsnDuplicateHandler(uc);
                SystemChecks(uc);
                PrepareMaterial(uc);
                PrepareFolderTemplate(uc);
                PrepareOfficials(uc);
                // Passes this same container to the person-list-manager and contact-info managers,
                // so their registrations land beside the ones made here. A mapping they share with
                // this file follows the last-registration rule, so their place in this sequence
                // matters.
                Modules.PersonListManagerModule.UnityForPersonListManagerModule.Mgr.Decorate(uc);
                Modules.ContactInfoModule.Model.Services.UnityForContactInfo.Mgr.Decorate(uc);

                // No lifetime manager is given, so Unity uses its transient default: each Resolve
                // of IClientFacade builds a new ClientFacade. The same holds for every plain
                // RegisterType call below.
                uc.RegisterType<IClientFacade, ClientFacade>();
                uc.RegisterType<ISetupConfigurator, SetupConfigurator>();

                // The single-command view model and the getter for it are registered side by side.
                // Any constructor that asks for either interface gets a fresh instance of the
                // mapped class.
                uc.RegisterType<IXmlDiffService, XmlDiffService>();
                uc.RegisterType<IGetSingleCommandVM, GetSingleCommandVM>();
                uc.RegisterType<ISingleCommandVM, SingleCommandVM>();
                uc.RegisterType<IProgramPathsModuleServices, ProgramPathsModuleServices>();
                uc.RegisterType<IGetProgramPathFromDatabaseTask, GetProgramPathFromDatabaseTask>();

                uc.RegisterType<IAuthorizationObject, AuthorizationObject>();

                // Registers the log viewer and support-content mappings. Each resolve yields a new
                // view model, so no state is shared between two resolved instances through the
                // container.
                uc.RegisterType<ILogViewerVM, LogViewerVM>();
                uc.RegisterType<INjSupportControlContentVM, NjSupportControlContentVM>();
                uc.RegisterType<ICreateSupportMailTask, CreateSupportMailTask>();

                uc.RegisterType<INjAppInfo, NjAppInfo>();
                uc.RegisterType<IHasMatchingCountryImplementationAppAndDbTask, HasMatchingCountryImplementationAppAndDbTask>();

                // These combo-box, cache and admin-data mappings are transient. A view model that
                // receives INjComboVMFactory or IAdminDataProvider gets its own instance, not one
                // shared with other resolves.
                uc.RegisterType<ISearchableEntity, SearchableEntity>();
                uc.RegisterType<IPrintPageSetup, PrintPageSetup>();
                uc.RegisterType<IAdminDataProvider, AdminDataProvider>();
                uc.RegisterType<ICachedAdminComboControlVM, CachedAdminComboControlVM>();
                uc.RegisterType<ICachedItemsControlVM, CachedItemsControlVM>();
                uc.RegisterType<INjComboVMFactory, NjComboVmFactory>();
                uc.RegisterType<IShowBureauInformationWithAdminSelectTask, ShowBureauInformationWithAdminSelectTask>();
                uc.RegisterType<IShowBureauInformationAndSelectAdminVM, ShowBureauInformationAndSelectAdminVM>();

                // A second batch of module managers decorates the container here, after the
                // registrations above and before those below. Any unnamed mapping that one of them
                // shares with a later line in this lambda is replaced by that later line.
                Modules.RespiteModule.Model.UnityForRespiteModule.Mgr.Decorate(uc);
                Modules.DebugModule.Setup.UnityForDebugModule.Mgr.Decorate(uc);
                Modules.DocumentModule.Model.UnityForDocumentModule.Mgr.Decorate(uc);

                // These are the communication dialog, grid-state, helper and contact-person
                // mappings. Every later registration of the same interfaces would replace them.
                uc.RegisterType<ICommunicationDialogVM, CommunicationDialogVM>();
                uc.RegisterType<ISaveCommunicationGridStateTask, SaveCommunicationGridStateTask>();
                uc.RegisterType<ICommunicationHelperService, CommunicationHelperService>();
                uc.RegisterType<IAddContactPersonTask, AddContactPersonTask>();

                // Registers the merge view model together with the task that shows its dialog.
                // Both are transient, so each dialog opening that resolves them starts from new
                // objects.
                uc.RegisterType<IMergePersonVM, MergePersonVM>();
                uc.RegisterType<IShowPersonMergeDialogTask, ShowPersonMergeDialogTask>();

                // Registers the move-responsibility view model and its dialog task as a pair in
                // the same way as the merge mappings above.
                uc.RegisterType<IMoveUserResponsibilityVM, MoveUserResponsibilityVM>();
                uc.RegisterType<IShowMoveUserResponsibilityDialogTask, ShowMoveUserResponsibilityDialogTask>();

                uc.RegisterType<IAddTagsDialogVM, AddTagsDialogVM>();

                // Maps the partner-member search provider. Controls that resolve it each receive a
                // separate provider instance.
                uc.RegisterType<IPartnerMemberSearchProvider, PartnerMemberSearchProvider>();

                uc.RegisterType<IEntityGuidService, EntityGuidService>();

                uc.RegisterType<IOperationIntegrationHelper, OperationIntegrationHelper>();

                // Maps the cache-refresh task as transient. Refresh state kept inside the task
                // object does not outlive the resolve that created it.
                uc.RegisterType<IRefreshTimeRegistrationCacheTask, RefreshTimeRegistrationCacheTask>();

                uc.RegisterType<ICopyTimesSettingVM, CopyTimesSettingVM>();
                // Fully qualified type names make these mappings independent of which using
                // directives are present in this file.
                uc.RegisterType<Modules.CommunicationModule.Model.Tasks.ICopyOrMoveCommunicationTask, Modules.CommunicationModule.Model.Tasks.Impl.CopyOrMoveCommunicationTask>();
                uc.RegisterType<IShowOriginalEmailTask, ShowOriginalEmailTask>();
                uc.RegisterType<Modules.CommunicationModule.Model.ICommunicationHelper, Modules.CommunicationModule.Model.Impl.CommunicationHelper>();
                uc.RegisterType<Modules.CommunicationModule.Model.ITagFilter, Modules.CommunicationModule.Model.Impl.TagFilter>();
                uc.RegisterType<ISendEmailTask, SendEmailTask>();
                uc.RegisterType<Modules.PersonMultiSelectModule.ViewModels.ISelectMultiPersonVM, Modules.PersonMultiSelectModule.ViewModels.Impl.SelectMultiPersonVM>();

                //raw type
                uc.RegisterType<IOutlookAttachmentHelperService, OutlookAttachmentHelperService>();
                // The contact-person, mail-conflict, document-search, inter-process and
                // duplicate-file mappings follow. All are transient.
                uc.RegisterType<IGetContactPersonTask, GetContactPersonTask>();
                uc.RegisterType<IListOfContactPersonsVM, ListOfContactPersonsVM>();
                uc.RegisterType<IMailConflictPersonSelectionVM, MailConflictPersonSelectionVM>();
                uc.RegisterType<IDocumentSearchService, DocumentSearchService>();
                uc.RegisterType<IInterProcessCommunicationService, InterProcessCommunicationService>();
                uc.RegisterType<IDuplicateFileService, DuplicateFileService>();
                uc.RegisterType<IRenamedFilesDialogService, RenamedFilesDialogService>();
                uc.RegisterType<IRenamedFilesViewModel, RenamedFilesViewModel>();

                // Person, client and custom-field view models are registered here. Each Resolve
                // returns a new view model, so two views resolving IPersonVM do not share one
                // object through the container.
                uc.RegisterType<IPersonVM, PersonVM>();
                uc.RegisterType<IClientVM, ClientVM>();
                uc.RegisterType<IEditPersonVM, EditPersonVM>();
                uc.RegisterType<ICustomFieldsViewModel, CustomFieldsViewModel>();
                uc.RegisterType<ICustomFieldTextEditVM, CustomFieldTextEditVM>();

                // Maps the two view models used by the company-registry difference dialog. Each
                // resolve creates a new instance.
                uc.RegisterType<ICvrDiffDialogVM, CvrDiffDialogVM>();
                uc.RegisterType<ICvrBasicInfoVM, CvrBasicInfoVM>();

                // Maps the base authorization system type. No lifetime manager is given, so every
                // resolve builds a new instance.
                uc.RegisterType<IAuthorizationSystemBase, AuthorizationSystemBase>();

                // A named registration: a plain Resolve<ICancelable>() without this name does not
                // use it. It is reached by resolving with the name or through ResolveAll, which
                // returns only named mappings. The lifetime comes from whatever Mgr.AsSingleton
                // supplies.
                uc.RegisterType<ICancelable, CancelableManager>("ClientCancelableNamedRegistrations", Mgr.AsSingleton);
                uc.RegisterType<IMNENumberService, MNENumberService>();
                uc.RegisterType<ITimeViewAuthorizationService, TimeViewAuthorizationService>();
                uc.RegisterType<IPersonDeletionService, PersonDeletionService>();
                uc.RegisterType<IGetProgressVisualizerTask, GetProgressVisualizerTask>();

                // Maps the database-connection, anonymizer, copy and backup services. None of them
                // has a lifetime manager, so each consumer gets its own instance.
                uc.RegisterType<IDatabaseConnectionService, DatabaseConnectionService>();

                uc.RegisterType<IAnonymizerService, AnonymizerService>();

                uc.RegisterType<IDatabaseCopyService, DatabaseCopyService>();

                uc.RegisterType<IBackupDatabaseVM, BackupDatabaseVM>();
                // Maps the list-view setting watcher. As a transient mapping, each resolve builds
                // a separate watcher.
                uc.RegisterType<IListViewSettingWatcher, ListViewSettingWatcher>();

                // This is the last registration in the callback. A line added after it would take
                // precedence over any earlier unnamed mapping of the same interface.
                uc.RegisterType<IColorThemeService, ColorThemeService>();
            });
        }

        /// <summary>
        /// Registers the SSN duplicate-handling facade, agent factory, monitor agents, dialogs and
        /// "can save / can change" checks. Every interface here is distinct, so the order inside
        /// this method does not change what gets resolved.
        /// </summary>
        private static void PrepareSsnDuplicateHandler(IUnityContainer uc) {
            uc.RegisterType<ISsnDuplicateHandlerFacade, SsnDuplicateHandlerFacade>();
            uc.RegisterType<ISsnMonitorAgentFactory, SsnMonitorAgentFactory>();
            uc.RegisterType<IGoToSubjectDialogService, GoToSubjectDialogService>();
            uc.RegisterType<ISubjectSelectionDialogVM, SubjectSelectionSelectionDialogVM>();
            uc.RegisterType<IPreExistingSsnOwnersDialogTask, PreExistingSsnOwnersDialogTask>();
            // Client, administrator and subject each get a monitor agent plus a matching CanSave
            // task. All are transient, so each resolved agent carries its own state.
            uc.RegisterType<ISsnDefaultClientMonitorAgent, SsnDefaultClientMonitorAgent>();
            uc.RegisterType<ICanSaveSsnAsNewClientTask, CanSaveSsnAsNewClientTask>();
            uc.RegisterType<ISsnDefaultAdministratorMonitorAgent, SsnDefaultAdministratorMonitorAgent>();
            uc.RegisterType<ICanSaveSsnAsNewAdministratorTask, CanSaveSsnAsNewAdministratorTask>();
            uc.RegisterType<ISsnDefaultSubjectMonitorAgent, SsnDefaultSubjectMonitorAgent>();
            uc.RegisterType<ISsnSingleDialogSubjectMonitorAgent, SsnSingleDialogSubjectMonitorAgent>();
            uc.RegisterType<ICanSaveSsnAsNewSubjectTask, CanSaveSsnAsNewSubjectTask>();
            // The liquidation and client-type checks close the group and are registered
            // unconditionally, whatever the culture.
            uc.RegisterType<ICanChangeIsLiquidatedTask, CanChangeIsLiquidatedTask>();
            uc.RegisterType<ICanChangeClientTypeTask, CanChangeClientTypeTask>();
        }

        /// <summary>
        /// Registers general tasks. Both country-specific and country-neutral mappings are made
        /// here, and the culture picks the implementation only for IPersonSsnQuery.
        /// </summary>
        private static void PrepareTasks(IUnityContainer uc) {
            uc.RegisterType<IAskIfUserWantsToSaveTask, AskIfUserWantsToSaveTask>();
            uc.RegisterType<IGetSessionInfoTask, GetSessionInfoTask>();
            uc.RegisterType<IGetHashedStringTask, GetHashedStringTask>();
            uc.RegisterType<IReadWkProgramsFromRegistryTask, ReadWkProgramsFromRegistryTask>();
            uc.RegisterType<IReadWkRegisterKeysAndValuesTask, ReadWkRegisterKeysAndValuesTask>();


            // All three country variants are registered under their own interfaces whatever the
            // culture, so code that asks for a specific country's interface always finds a
            // mapping.
            uc.RegisterType<INO_ReadWkProgramsFromRegistryTask, NO_ReadWkProgramsFromRegistryTask>();
            uc.RegisterType<ISE_ReadWkProgramsFromRegistryTask, SE_ReadWkProgramsFromRegistryTask>();
            // The Danish task is named with part of its namespace, so the mapping does not rely on
            // the using directives to find the type.
            uc.RegisterType<IDK_ReadWkProgramsFromRegistryTask, Tasks.Impl.Loc.DK_ReadWkProgramsFromRegistryTask>();

            uc.RegisterType<ICheckIfAuthorizedToEditClientTask, CheckIfAuthorizedToEditClientTask>();
            uc.RegisterType<ICheckIfNonUniqueClientNumberTask, CheckIfNonUniqueClientNumberTask>();
            uc.RegisterType<IReadBureauConfigFileTask, ReadBureauConfigFileTask>();
            uc.RegisterType<ISaveMailItemInNjBureauDb, SaveMailItemInNjBureauDbTask>();
            uc.RegisterType<IGetBuildVersionTask, GetBuildVersionTask>();
            uc.RegisterType<IReadLogFolderPathFromConfigFileTask, ReadLogFolderPathFromConfigFileTask>();
            uc.RegisterType<IShowMaxClientsExceededDialogTask, ShowMaxClientsExceededDialogTask>();
            uc.RegisterType<IGetLatestSruWizardDllPath, GetLatestSruWizardDllPath>();
            uc.RegisterType<IGetDefaultActivityPriorityTask, GetDefaultActivityPriorityTask>();
            uc.RegisterType<IGetPrivatePersonEnumTask, GetPrivatePersonEnumTask>();
            uc.RegisterType<IGetSoleProprietorshipEnumTask, GetSoleProprietorshipEnumTask>();
            uc.RegisterType<IGetDocumentTypeEnumTask, GetDocumentTypeEnumTask>();
            uc.RegisterType<IGetPersonDataBySsnTask, GetPersonDataBySsnTask>();
            // The Norwegian and Danish SSN query interfaces are mapped unconditionally, just like
            // the registry-reading variants above.
            uc.RegisterType<INO_AkRegSsnQuery, NO_SsnServiceQuery>();
            uc.RegisterType<IDK_SsnQuery, DK_SsnServiceQuery>();

            // Registered before the culture checks. The Swedish branch below registers the same
            // mapping again with the same target, so under every culture ISE_BVInfoSsnQuery
            // resolves to SE_SsnServiceQuery.
            uc.RegisterType<ISE_BVInfoSsnQuery, SE_SsnServiceQuery>();
            // Only the first true flag in the order Norway, Denmark, Sweden registers
            // IPersonSsnQuery. For a culture matching none of them, this method adds no mapping,
            // and Unity cannot construct an interface on its own, so a later resolve of
            // IPersonSsnQuery finds no usable registration here.
            if (ThreadCurrentCulturesHelper.IsNorway) {
                uc.RegisterType<IPersonSsnQuery, NO_PersonSsnQuery>();

            } else if (ThreadCurrentCulturesHelper.IsDenmark) {
                uc.RegisterType<IPersonSsnQuery, DK_PersonSsnQuery>();

            } else if (ThreadCurrentCulturesHelper.IsSweden) {
                uc.RegisterType<IPersonSsnQuery, SE_PersonSsnQuery>();
                uc.RegisterType<ISE_BVInfoSsnQuery, SE_SsnServiceQuery>();
            }
            // Registered after the branch, whatever the culture. The task gets whichever
            // IPersonSsnQuery mapping the branch left, if any, when it is resolved.
            uc.RegisterType<IGetPersonDataFromSsnTask, GetPersonDataFromSsnTask>();
            uc.RegisterType<IGetPersonsTask, GetPersonsTask>();
            uc.RegisterType<IGetStoredSystemFilterTask, GetStoredSystemFilterTask>();
            uc.RegisterType<IGetJointStockCompanyEnumTask, GetJointStockCompanyEnumTask>();
            uc.RegisterType<IGetInvoiceReferenceEnumTask, GetInvoiceReferenceEnumTask>();
            // These four delete tasks are separate, transient mappings. Resolving one does not
            // create or share the others.
            uc.RegisterType<IDeleteAdminTask, DeleteAdminTask>();
            uc.RegisterType<IDeleteClientTask, DeleteClientTask>();
            uc.RegisterType<IDeleteOfficialTask, DeleteOfficialTask>();
            uc.RegisterType<IDeletePartnerTask, DeletePartnerTask>();
            uc.RegisterType<IListOfPersonsVM, ListOfPersonsVM>();
            uc.RegisterType<IRestoreDatabaseTask, RestoreDatabaseTask>();
            uc.RegisterType<IActivateInActivateCheckPointTask, ActivateInActivateCheckPointTask>();
            //Basic types
            uc.RegisterType<IGetOperationBaseToolTipTask, GetOperationBaseToolTipTask>();
            // The print, unique-file-name and document-manager-helper mappings are registered
            // here. They are transient like the others.
            uc.RegisterType<IPrintDocumentTask, PrintDocumentTask>();
            uc.RegisterType<IGetUniqueFileNameTask, GetUniqueFileNameTask>();
            uc.RegisterType<Modules.DocumentModule.ViewModels.IDocumentManagerHelper, Modules.DocumentModule.ViewModels.Impl.DocumentManagerHelper>();
            uc.RegisterType<IAnonymizePersonTask, AnonymizePersonTask>();
            // This implementation lives in a namespace outside the using list, so it is written
            // fully qualified.
            uc.RegisterType<IIsAuthorizedToModifyOperationsTask, Cyvevia.Bureau.Data.Services.Operations.Tasks.Impl.IsAuthorizedToModifyOperationsTask>();
            uc.RegisterType<IFindClientsByEmailsTask, FindClientsByEmailsTask>();
            // The database registration, database list loading and generic dialog task end this
            // method. Each resolve creates a new task object.
            uc.RegisterType<IRegisterBureauDbTask, RegisterBureauDbTask>();
            uc.RegisterType<ILoadBureauDbListTask, LoadBureauDbListTask>();
            uc.RegisterType<IShowDialogTask, ShowDialogTask>();
        }

        /// <summary>
        /// Called first in the registration callback, so these facade mappings are in place before
        /// every other helper runs.
        /// </summary>
        private static void PrepareDbFacades(IUnityContainer uc) {
            // Registered again with the same target by PrepareListDefinitionsModule. The later
            // registration replaces this one without changing the resolved type.
            uc.RegisterType<IListViewDbFacade, ListViewDbFacade>();
            // ExternallyControlledLifetimeManager makes Unity keep only a weak reference. Resolves
            // return the same FacadeService while some other code holds it, a new one is built
            // once it has been collected, and the container never disposes it.
            uc.RegisterType<IFacadeService, FacadeService>(new ExternallyControlledLifetimeManager());
        }

        /// <summary>
        /// Registers the SQL builders, column chooser and lazy-load factory used by the grid lists,
        /// all with the transient default.
        /// </summary>
        private static void PrepareGridLists(IUnityContainer uc) {
            uc.RegisterType<IColumnSourceUpdater, ColumnSourceUpdater>();
            uc.RegisterType<ICustomFieldSqlBuilder, CustomFieldSqlBuilder>();
            uc.RegisterType<IOpenColumnChooserTask, OpenColumnChooserTask>();
            uc.RegisterType<ILazyLoadSpecificationFactory, LazyLoadSpecificationFactory>();

            // The client-list SQL builder is registered with the grid-list helpers. Each consumer
            // receives its own builder.
            uc.RegisterType<IClientListSqlBuilder, ClientListSqlBuilder>();
        }

        /// <summary>
        /// Runs after PrepareGridLists and before PrepareTasks. It registers the list-tree view
        /// models, their tasks and the list-view facades.
        /// </summary>
        private static void PrepareListDefinitionsModule(IUnityContainer uc) {
            // The tree dialog, tree and tree-item view models are all transient, so each tree item
            // a consumer resolves is a separate object.
            uc.RegisterType<IListTreeDialogVM, ListTreeDialogVM>();
            uc.RegisterType<IListViewTreeVM, ListViewTreeVM>();
            uc.RegisterType<IListViewTreeItemVM, ListViewTreeItemVM>();

            // These tree tasks (refresh, search, folder and view creation, rename, drag, delete)
            // each map one interface to one class. Their order does not matter.
            uc.RegisterType<IRefreshTreeTask, RefreshTreeTask>();
            uc.RegisterType<ISearchTask, SearchTask>();
            uc.RegisterType<ISynchronizeParentChildTask, SynchronizeParentChildTask>();
            uc.RegisterType<ICreateNewFolderTask, CreateNewFolderTask>();
            uc.RegisterType<ICreateNewViewTask, CreateNewViewTask>();
            uc.RegisterType<IStoreChangedNameTask, StoreChangedNameTask>();
            uc.RegisterType<IDragItemTask, DragItemTask>();
            uc.RegisterType<IPrepareDatabaseTask, PrepareDatabaseTask>();
            uc.RegisterType<ICreateViewInFirstPublicFolderTask, CreateViewInFirstPublicFolderTask>();
            uc.RegisterType<IDeleteViewTask, DeleteViewTask>();

            //Raw type
            uc.RegisterType<IListViewDbFacade, ListViewDbFacade>();
            // IListViewDbFacade, registered just above, repeats the mapping from PrepareDbFacades.
            // This second facade is new to this method.
            uc.RegisterType<ILastListViewRunDbFacade, LastListViewRunDbFacade>();

            uc.RegisterType<IUpdateLastListViewRunTask, UpdateLastListViewRunTask>();
        }

        /// <summary>
        /// Registers the health-check and system-check mappings. No culture test is made, so the
        /// same set applies in every country.
        /// </summary>
        private static void SystemChecks(IUnityContainer uc) {
            uc.RegisterType<ITestRepositoryExistsTask, TestRepositoryExistsTask>();
            uc.RegisterType<ITestRepositoryFileAccessTask, TestRepositoryFileAccessTask>();
            uc.RegisterType<IIsNjHealthReportInstalled, IsNjHealthReportInstalled>();
            uc.RegisterType<IGetHealthReportExecPathTask, GetHealthReportExecPathTask>();
            uc.RegisterType<IHealthCheckItemVM, HealthCheckItemVM>();
            uc.RegisterType<IBureauHealthChecks, BureauHealthChecks>();
            uc.RegisterType<ISystemCheckVM, SystemCheckVM>();
            uc.RegisterType<IHealthReportRegistryTask, HealthReportRegistryTask>();
            // The two registry-path tasks are registered last in this group, each as transient.
            uc.RegisterType<IGetKlientDbPathFromRegistryTask, GetKlientDbPathFromRegistryTask>();
            uc.RegisterType<IGetKlientExePathFromRegistryTask, GetKlientExePathFromRegistryTask>();
        }

        /// <summary>
        /// Registers receipt and material-file view models together with their supporting tasks.
        /// </summary>
        private static void PrepareMaterial(IUnityContainer uc) {
            uc.RegisterType<IReceiptVM, ReceiptVM>();
            uc.RegisterType<IReceiptHeaderDataVM, ReceiptHeaderDataVM>();
            uc.RegisterType<INewMaterialFileVM, NewMaterialFileVM>();

            // These three helper mappings back the material view models above and are resolved as
            // new instances each time.
            uc.RegisterType<IDistinctOpenCheckPoints, DistinctOpenCheckPoints>();
            uc.RegisterType<IGetMaterialFileDescriptionTask, GetMaterialFileDescriptionTask>();
            uc.RegisterType<IGetOperationEndDatesForComboTask, GetOperationEndDatesForComboTask>();
        }

        /// <summary>
        /// Holds only the connect and disconnect tasks for document nodes and templates.
        /// </summary>
        private static void PrepareFolderTemplate(IUnityContainer uc) {
            //Raw type
            uc.RegisterType<IConnectDocumentNodeToTemplateTask, ConnectDocumentNodeToTemplateTask>();
            // Paired with the connect task above. Both are transient, so a connect and a
            // disconnect never share one task object through the container.
            uc.RegisterType<IDisconnectDocumentNodeFromTemplateTask, DisconnectDocumentNodeFromTemplateTask>();
        }

        /// <summary>
        /// Registers the officials mappings. First come the country-neutral view models, then one
        /// IOfficialInstancesBase chosen by culture, then the Swedish, Norwegian and Danish
        /// interfaces, which are registered under every culture.
        /// </summary>
        private static void PrepareOfficials(IUnityContainer uc) {
            //Generic
            uc.RegisterType<IClientOfficialEditorVM, ClientOfficialEditorVM>();
            // Each of these shared view models maps to a single class whatever the culture.
            uc.RegisterType<IOfficialListVM, OfficialListVM>();
            uc.RegisterType<IOfficialTypeDisplayVM, OfficialTypeDisplayVM>();
            uc.RegisterType<IListOfClientOfficialsVM, ListOfClientOfficialsVM>();
            uc.RegisterType<IRoleClashListVM, RoleClashListVM>();
            uc.RegisterType<IAddNewPersonVM, AddNewPersonVM>();

            //Raw types
            uc.RegisterType<IAddNewClientVM, AddNewClientVM>();
            // The official-type editors and the rule engine are registered whatever the culture.
            uc.RegisterType<IOfficialTypeEditVM, OfficialTypeEditVM>();
            uc.RegisterType<IOfficialTypeEditMiscVM, OfficialTypeEditMiscVM>();
            uc.RegisterType<IOfficialTypeRuleEngine, OfficialTypeRuleEngine>();

            // The two partner-company view models are separate interfaces, so both mappings stay
            // in effect.
            uc.RegisterType<IAddPartnerCompanyBasicInfoVM, AddPartnerCompanyBasicInfoVM>();

            uc.RegisterType<IAddPartnerCompanyBasicDataVM, AddPartnerCompanyBasicDataVM>();

            // The officials overview is the country's: the culture picks its instances.
            if (ThreadCurrentCulturesHelper.IsSweden)
                uc.RegisterType<IOfficialInstancesBase, SE_OfficialInstances>();
            else if (ThreadCurrentCulturesHelper.IsNorway)
                uc.RegisterType<IOfficialInstancesBase, NO_OfficialInstances>();
            else if (ThreadCurrentCulturesHelper.IsDenmark)
                uc.RegisterType<IOfficialInstancesBase, DK_OfficialInstances>();
            // Registered after the culture branch and unconditionally. If no culture flag matched,
            // IOfficialInstancesBase has no mapping from this method, while these two mappings
            // still exist.
            uc.RegisterType<IOfficialTypeRelationsService, OfficialTypeRelationsService>();
            uc.RegisterType<IEditOfficialInfoTask, EditOfficialInfoTask>();

            //SE
            uc.RegisterType<ISE_OfficialInstances, SE_OfficialInstances>();
            // The Swedish editor, display and group-editor interfaces are always mapped. Code that
            // resolves ISE_ interfaces directly works whatever culture chose
            // IOfficialInstancesBase.
            uc.RegisterType<ISE_OfficialEditor, SE_OfficialEditor>();
            uc.RegisterType<ISE_OfficialTypeDisplay, SE_OfficialTypeDisplay>();
            uc.RegisterType<ISE_EditBoardGroup, SE_EditBoardGroup>();
            uc.RegisterType<ISE_EditManagementGroup, SE_EditManagementGroup>();
            uc.RegisterType<ISE_EditAuditorsGroup, SE_EditAuditorsGroup>();
            uc.RegisterType<ISE_EditMiscellaneousGroup, SE_EditMiscellaneousGroup>();
            uc.RegisterType<ISE_EditOwnershipGroup, SE_EditOwnershipGroup>();
            uc.RegisterType<ISE_EditFamilyGroup, SE_EditFamilyGroup>();

            //NO
            uc.RegisterType<INO_OfficialInstances, NO_OfficialInstances>();
            // The Norwegian set mirrors the Swedish one. Its ownership-group editor is registered
            // at the end of the method instead.
            uc.RegisterType<INO_OfficialEditor, NO_OfficialEditor>();
            uc.RegisterType<INO_OfficialTypeDisplay, NO_OfficialTypeDisplay>();
            uc.RegisterType<INO_EditBoardGroup, NO_EditBoardGroup>();
            uc.RegisterType<INO_EditManagementGroup, NO_EditManagementGroup>();
            uc.RegisterType<INO_EditAuditorsGroup, NO_EditAuditorsGroup>();
            uc.RegisterType<INO_EditMiscellaneousGroup, NO_EditMiscellaneousGroup>();
            uc.RegisterType<INO_EditFamilyGroup, NO_EditFamilyGroup>();

            //DK            
            uc.RegisterType<IDK_OfficialInstances, DK_OfficialInstances>();
            // The Danish set follows the same pattern. Its ownership-group editor also appears at
            // the end.
            uc.RegisterType<IDK_OfficialEditor, DK_OfficialEditor>();
            uc.RegisterType<IDK_OfficialTypeDisplay, DK_OfficialTypeDisplay>();
            uc.RegisterType<IDK_EditBoardGroup, DK_EditBoardGroup>();
            uc.RegisterType<IDK_EditManagementGroup, DK_EditManagementGroup>();
            uc.RegisterType<IDK_EditAuditorsGroup, DK_EditAuditorsGroup>();
            uc.RegisterType<IDK_EditMiscellaneousGroup, DK_EditMiscellaneousGroup>();
            uc.RegisterType<IDK_EditFamilyGroup, DK_EditFamilyGroup>();
            // These two ownership-group mappings complete the Norwegian and Danish sets. Their
            // interfaces are distinct, so placing them after the Danish block changes nothing
            // about what gets resolved.
            uc.RegisterType<INO_EditOwnershipGroup, NO_EditOwnershipGroup>();
            uc.RegisterType<IDK_EditOwnershipGroup, DK_EditOwnershipGroup>();
        }
    }
}
