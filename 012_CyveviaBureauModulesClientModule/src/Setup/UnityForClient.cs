/*
 * Collects the client module's Unity registrations in one UnityManager callback. The callback
 * receives the container, fills it group by group through the private Prepare methods, and then
 * passes the same container to the Decorate method of the group change, activities, client
 * operation and filter editor managers. Because a later RegisterType for the same type and name
 * replaces an earlier one in Unity, a mapping made by one of those managers would win over one
 * made here. Every mapping is transient, so each registered type yields a fresh object on every
 * resolve.
 */
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientModule.Source.Data.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule;
using Cyvevia.Bureau.Base.Modules.ClientModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.ClientModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.ListDefinition;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.ListDefinition.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.Model.Tasks.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.ActivitiesTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.ActivitiesTab.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.Model.Helpers;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.Model.Tasks.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.CommunicationTab.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.CommunicationTab.Model.Tasks.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.CommunicationTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.CommunicationTab.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.DigitalSignatureTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.DigitalSignatureTab.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.DocumentsTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.DocumentsTab.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.OfficialsTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.OfficialsTab.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.OperationsTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.OperationsTab.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.PartnerTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.PartnerTab.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ActivitiesModule.Setup;
using Cyvevia.Bureau.Modules.ClientOperationModule.Setup;
using Cyvevia.Bureau.Modules.FilterEditorModule.Setup;

namespace Cyvevia.Bureau.Modules.ClientModule.Setup
{
    /// <summary>
    /// The client module's registrations: the client list and card with their tabs and dialogs,
    /// and the group change (UnityForClientGroup). Registered without a lifetime manager, so each
    /// resolve builds a new instance.
    /// </summary>
    public static class UnityForClient
    {
        /// <summary>
        /// The lambda is the fill step handed to the manager. The other modules' managers are
        /// applied from inside it through Decorate, so applying this manager also applies those
        /// four.
        /// </summary>
        public static UnityManager Mgr = new UnityManager(uc =>
            {
                // Agreement registrations come first; the order among the Prepare calls matters
                // only if two of them map the same interface, in which case the later one wins.
                PrepareClientAgreement(uc);
                PrepareListDefinition(uc);
                PrepareClientList(uc);
                PrepareDocumentManager(uc);
                PrepareMaterialFile(uc);
                PrepareClientAsTemplate(uc);
                PrepareClientCard(uc);
                // The nested modules are decorated after all local registrations, so their
                // mappings are added on top of this module's.
                UnityForClientGroup.Mgr.Decorate(uc);
                UnityForActivitiesModule.Mgr.Decorate(uc);
                UnityForClientOperation.Mgr.Decorate(uc);
                UnityForFilterEditor.Mgr.Decorate(uc);
            }
        );

        /// <summary>
        /// Registration names the module's view models use for instances they register themselves.
        /// </summary>
        public static class RegistrationNames
        {
            /// <summary>
            /// The value equals the constant's name. Code that registers an instance under this
            /// name and code that resolves it must both use this constant for the lookup to match.
            /// </summary>
            public const string ClientWorkspaceContext = "ClientWorkspaceContext";
        }

        /// <summary>
        /// Dialogs, the tab and the file helper used for client agreements.
        /// </summary>
        private static void PrepareClientAgreement(IUnityContainer uc)
        {
            uc.RegisterType<IClientAgreementDialogVM, ClientAgreementDialogVM>();
            uc.RegisterType<IClientAgreementTabVM, ClientAgreementTabVM>();
            uc.RegisterType<IAgreementDokumentFileHelper, AgreementDokumentFileHelper>();
            // Maps the document-selection dialog interface to its Vm-cased implementation class as
            // it stands.
            uc.RegisterType<ISelectNewDocumentDialogVM, SelectNewDocumentDialogVm>();
        }

        /// <summary>
        /// The parts that build the client list: its manager, its definition, its data source and
        /// the column-chooser groups.
        /// </summary>
        private static void PrepareListDefinition(IUnityContainer uc)
        {
            uc.RegisterType<IClientListDefinitionManager, ClientListDefinitionManager>();
            uc.RegisterType<IClientListDefinition, ClientListDefinition>();
            uc.RegisterType<IClientListDataSource, ClientListDataSource>();
            uc.RegisterType<IClientListColumnChooserGroupDefinition, ClientListColumnChooserGroupDefinition>();
        }

        /// <summary>
        /// The client list, its upper-tab grid and detail view models, and the tasks the list runs
        /// to guard dirty rows, open clients by id and show details or previews.
        /// </summary>
        private static void PrepareClientList(IUnityContainer uc)
        {
            // Each resolve builds a new ClientDataFacade. Which IBureauDbContext it receives
            // depends on how that context is registered, or on a ParameterOverride in the resolve
            // call, such as the one ClientDataFacade itself uses for IOperationDataFacade.
            uc.RegisterType<IClientDataFacade, ClientDataFacade>();
            uc.RegisterType<IClientListVM, ClientListVM>();
            uc.RegisterType<IClientListUpperTabGridVM, ClientListUpperTabGridVM>();
            uc.RegisterType<IClientListUpperTabClientDetailsVM, ClientListUpperTabClientDetailsVM>();
            // Registered here so that list view models can resolve the dirty-row guard as a fresh
            // instance each time.
            uc.RegisterType<IPreventNavigatingFromDirtyRowTask, PreventNavigatingFromDirtyRowTask>();
            uc.RegisterType<IOpenClientTabFromIdTask, OpenClientTabFromIdTask>();
            uc.RegisterType<IShowDetailTabTask, ShowDetailTabTask>();
            uc.RegisterType<IShowPreviewTask, ShowPreviewTask>();
            // Written with full names because the NewClientModule view model namespaces are not
            // imported by this file.
            uc.RegisterType<Source.Model.Modules.NewClientModule.ViewModels.IPersonTypeSelectorVM, Source.Model.Modules.NewClientModule.ViewModels.Impl.PersonTypeSelectorVM>();
        }

        /// <summary>
        /// The client documents tab and the task that creates a document from a template.
        /// </summary>
        private static void PrepareDocumentManager(IUnityContainer uc)
        {
            uc.RegisterType<IClientDocumentsTabVM, ClientDocumentsTabVM>();
            uc.RegisterType<INewDocumentFromTemplateTask, NewDocumentFromTemplateTask>();
        }

        /// <summary>
        /// View models for editing and returning material files and for the material file tab.
        /// </summary>
        private static void PrepareMaterialFile(IUnityContainer uc)
        {
            uc.RegisterType<IEditMaterialFileVM, EditMaterialFileVM>();
            uc.RegisterType<IReturnMaterialFilesVM, ReturnMaterialFilesVM>();
            uc.RegisterType<IClientMaterialFileTabVM, ClientMaterialFileTabVM>();
        }

        /// <summary>
        /// The tasks and editors for saving a client as a template, applying a template, deleting a
        /// person template and copying template properties onto a client. There are separate
        /// editors for juridical and physical persons.
        /// </summary>
        private static void PrepareClientAsTemplate(IUnityContainer uc)
        {
            uc.RegisterType<IDeletePersonTemplateTask, DeletePersonTemplateTask>();
            uc.RegisterType<IAddPropertiesFromTemplateToClientTask, AddPropertiesFromTemplateToClientTask>();
            uc.RegisterType<ISaveClientAsTemplateVM, SaveClientAsTemplateVM>();
            uc.RegisterType<IApplyClientTemplateVM, ApplyClientTemplateVM>();
            uc.RegisterType<IClientTemplateJuridicalEditorVM, ClientTemplateJuridicalEditorVM>();
            uc.RegisterType<IClientTemplatePhysicalEditorVM, ClientTemplatePhysicalEditorVM>();
        }

        /// <summary>
        /// The largest group: the client card's print view, fiscal-year administration, person-type
        /// change and its log, mail conflict handling, the client pickers, and the view models for
        /// each card tab with their juridical and physical editors.
        /// </summary>
        private static void PrepareClientCard(IUnityContainer uc)
        {
            uc.RegisterType<IPrintClientCardVM, PrintClientCardVM>();
            uc.RegisterType<ICommunicationListVM, CommunicationListVM>();
            uc.RegisterType<IMoveFiscalYearsVM, MoveFiscalYearsVM>();
            uc.RegisterType<IAdminFiscalYearsVM, AdminFiscalYearsVM>();
            // Written with full names because the Source.Model.Services namespaces are not
            // imported here.
            uc.RegisterType<Source.Model.Services.IAdminFiscalYearsService, Source.Model.Services.Impl.AdminFiscalYearsService>();
            uc.RegisterType<IClientActiveStateOptionsVM, ClientActiveStateOptionsVM>();
            uc.RegisterType<IChangePersonTypeVM, ChangePersonTypeVM>();
            uc.RegisterType<IChangePersonTypeLogVM, ChangePersonTypeLogVM>();
            uc.RegisterType<IClientFiscalYearCustomFieldViewModel, ClientFiscalYearCustomFieldViewModel>();
            uc.RegisterType<IClientAssignmentTaskVM, ClientAssignmentTaskVM>();
            uc.RegisterType<ISelectedAdminVM, SelectedAdminVM>();
            uc.RegisterType<IOpenClientAssignmentTaskDialog, OpenClientAssignmentTaskDialog>();
            uc.RegisterType<ICreateNewCommunicationTask, CreateNewCommunicationTask>();
            uc.RegisterType<IMailConflictHandlerVM, MailConflictHandlerVM>();
            uc.RegisterType<IMailConflictItemVM, MailConflictItemVM>();
            // Each mail-conflict view model and the folder-removal task are transient too, so
            // every conflict item resolved gets its own instance.
            uc.RegisterType<IRemoveMailConflictFolderForCommunicationIdTask, RemoveMailConflictFolderForCommunicationIdTask>();
            uc.RegisterType<IHandleMailForIdVM, HandleMailForIdVM>();
            uc.RegisterType<ISelectAClientVM, SelectAClientVM>();
            uc.RegisterType<IMiscClientInfoPhysicalPersonViewModel, MiscClientInfoPhysicalPersonViewModel>();
            uc.RegisterType<IClientNrInformationVM, ClientNrInformationVM>();
            uc.RegisterType<ISelectParentClientTask, SelectParentClientTask>();
            uc.RegisterType<IShowClientNrInformationTask, ShowClientNrInformationTask>();
            // The task that opens the IKryss dialog is mapped like the others; this file shows
            // only the mapping.
            uc.RegisterType<IOpenIKryssDialogTask, OpenIKryssDialogTask>();
            uc.RegisterType<IPrintClientCardTask, PrintClientCardTask>();
            uc.RegisterType<IClientCommunicationTabVM, ClientCommunicationTabVM>();
            uc.RegisterType<IClientOfficialsTabVM, ClientOfficialsTabVM>();
            uc.RegisterType<IClientOperationsTabVM, ClientOperationsTabVM>();
            uc.RegisterType<IClientPartnerMemberTabVM, ClientPartnerMemberTabVM>();
            uc.RegisterType<IAddNewClientPartnerMemberDialogVM, AddNewClientPartnerMemberDialogVM>();
            uc.RegisterType<IClientActivitiesTabVM, ClientActivitiesTabVM>();
            uc.RegisterType<IClientDigitalSignatureTabVM, ClientDigitalSignatureTabVM>();
            // The basic-info tab and its view models. The juridical one has its own interface,
            // while IBasicInfoViewModel resolves to the physical-person implementation.
            uc.RegisterType<IClientBasicInfoTabVM, ClientBasicInfoTabVM>();
            uc.RegisterType<IBasicInfoJuridicalPersonViewModel, BasicInfoJuridicalPersonViewModel>();
            uc.RegisterType<IBasicInfoViewModel, BasicInfoPhysicalPersonViewModel>();
            // The two basic-info editors are registered by concrete class without an interface, so
            // callers resolve them by class. The registration keeps them transient like the rest.
            uc.RegisterType<ClientBasicInfoPhysicalEditorVM>();
            uc.RegisterType<ClientBasicInfoJuridicalEditorVM>();
            // The business-info tab with separate juridical and physical editor interfaces, unlike
            // the basic-info editors above.
            uc.RegisterType<IClientBusinessInfoTabVM, ClientBusinessInfoTabVM>();
            uc.RegisterType<IClientBusinessInfoJuridicalEditorVM, ClientBusinessInfoJuridicalEditorVM>();
            uc.RegisterType<IClientBusinessInfoPhysicalEditorVM, ClientBusinessInfoPhysicalEditorVM>();
        }
    }
}
