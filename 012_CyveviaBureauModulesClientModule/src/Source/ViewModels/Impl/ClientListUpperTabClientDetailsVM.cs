using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Microsoft.Practices.Unity;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Enums;
using Cyvevia.Bureau.Base.Services.Authorization.Constants;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabLazyLoading;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabLazyLoading.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Services;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Data.Services.Documents;
using Cyvevia.Bureau.Data.Services.FolderTemplates;
using Cyvevia.Bureau.Integration.Common.Entities;
using Cyvevia.Bureau.Integration.Common.Helpers;
using Cyvevia.Bureau.Integration.Data.DataFacades;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.ActivitiesTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.CommunicationTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.DigitalSignatureTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.DocumentsTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.OfficialsTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.OperationsTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.PartnerTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Views;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl
{
    /// <summary>
    /// The client card: one client with its inner tabs, shown as the list's preview or as a detail
    /// tab of its own. The client and its tabs share one client data facade, registered in the
    /// card's container under the workspace context name.
    /// </summary>
    public class ClientListUpperTabClientDetailsVM : UpperTabDetailsBaseVM, IClientListUpperTabClientDetailsVM
    {
        /// <summary>
        /// The name under which the tabs resolve the card's client data facade.
        /// </summary>
        private const string sharedKey = "ClientDetailVM.ClientWorkspaceContext";

        private readonly IAppServices appServices;
        private readonly IClientDataFacade clientFacade;
        private readonly ISetupConfigurator configurator;
        private readonly IOpenIKryssDialogTask openIKryssDialogTask;
        private readonly int privatePersonEnum;
        private readonly IIntegrationDataFacade integrationDataFacade;
        private readonly ILoadEntityService loadEntityService;
        private readonly IApplyFolderTemplateOnClientService applyFolderTemplateOnClientService;

        private bool isFavorite;
        private bool isActiveClient;

        /// <summary>
        /// The active state as the client was loaded or last saved; a change of it is put to the
        /// integrations when the client is saved.
        /// </summary>
        private bool isActiveClientOrginalDbValue;
        private IClientListUpperTabGridVM listVM;

        public ClientListUpperTabClientDetailsVM(ISetupConfigurator configurator)
            : base(configurator, null, sharedKey, PersonValidationStateEnum.Client, CreateTabs(configurator))
        {
            this.configurator = configurator;
            appServices = configurator.Resolve<IAppServices>();
            clientFacade = Container.Resolve<IClientDataFacade>(sharedKey);
            Facade = clientFacade;
            openIKryssDialogTask = configurator.Resolve<IOpenIKryssDialogTask>();
            privatePersonEnum = (int)configurator.Resolve<IGetPrivatePersonEnumTask>().Do();
            integrationDataFacade = configurator.Resolve<IIntegrationDataFacade>();
            loadEntityService = configurator.Resolve<ILoadEntityService>();
            applyFolderTemplateOnClientService = configurator.Resolve<IApplyFolderTemplateOnClientService>();

            TabHeaderTextB = configurator.Create(() => Subject == null ? string.Empty : Subject.ClientFullName);
            IsNonActiveClientB = configurator.Create<bool>();
            IsLiquidatedB = configurator.Create<bool>();
            IsAuthorizedToDeleteClientB = configurator.Create<bool>();
            IsAuthorizedToActivateOrDeactivateTimeTrackedB = configurator.Create<bool>();
            TimeTrackedVisibilityB = configurator.Create(appServices.IsTimeViewBeingUsed ? Visibility.Visible : Visibility.Collapsed);
            ContactPersonListB = configurator.Create<ObservableCollection<SlimContactPerson>>();

            KeyTContolPressedCmd = configurator.CreateCommand(KeyTContolPressedCmdExecute);
            KeyGContolPressedCmd = configurator.CreateCommand(OpenAsTab, () => Subject != null);
            OpenTimeViewCmd = configurator.CreateCommand(OpenTimeViewCmdExecute, OpenTimeViewCommandCanExecute);
            FavoriteCommand = configurator.CreateCommand(() => IsFavorite = !IsFavorite, () => Subject != null && Subject.Id > 0);
            OpenIKryssDialogCmd = configurator.CreateCommand(openIKryssDialogTask.Execute, openIKryssDialogTask.CanExecute);
            JumpToPersonCommand = configurator.CreateCommand<int>(JumpToPersonExecute);
            PrintClientCardCommand = configurator.CreateCommand(PrintClientCard, CanExecutePrintClientCard);
            NewDocumentFromTemplateCommand = configurator.CreateCommand(NewDocumentFromTemplate, NewDocumentFromTemplateCanExecute);
            GetPersonDataFromServiceCommand = configurator.CreateCommand(GetPersonDataFromServiceExecute, GetPersonDataFromServiceCanExecute);
            SaveAsTemplateCommand = configurator.CreateCommand(SaveAsTemplateExecute, SaveAsTemplateCanExecute);
            AdminFiscalYearsCommand = configurator.CreateCommand(AdminFiscalYearsExecute, AdminFiscalYearsCanExecute);
            ChangeIsLiquidatedCommand = configurator.CreateCommand(ChangeIsLiquidated, () => Subject != null);
            ChangePersonTypeCommand = configurator.CreateCommand(ChangePersonType, () => Subject != null && Subject.Id > 0 && IsAuthorizedToChangePersonType());
            ChangeClientStatusCommand = configurator.CreateCommand(ChangeClientStatus, () => Subject != null && IsAuthorizedToActivateOrDeactivateClients());
            SaveCommand = configurator.CreateCommand(Save, () => CanSave() && IsAuthorizedToEditClient);
            DeleteCommand = configurator.CreateCommand(DeleteCurrent, () => CanDeleteCurrent() && IsAuthorizedToDeleteClientB.Value);
            IsTimeTrackedChangedCommand = configurator.CreateCommand(IsTimeTrackedChanged, () => Subject != null && IsAuthorizedToActivateOrDeactivateTimeTrackedB.Value);
            SendEmailCommand = configurator.CreateCommand(SendEmail, CanExecuteSendEmail);
            RefreshOfficialsCommand = configurator.CreateCommand(CreateContactPersonList, () => Subject != null);
        }

        /// <summary>
        /// The tabs of the card, created on first use. The card's client data facade is registered
        /// first, in a container of the card's own, so that every tab works on the card's client.
        /// </summary>
        private static Dictionary<string, ILazyLoadSpecification> CreateTabs(ISetupConfigurator configurator)
        {
            IUnityContainer container = configurator.UseChildContainer();
            container.RegisterInstance(sharedKey, container.Resolve<IClientDataFacade>());

            return new LazyLoadManager(container)
                .AddSpecification<IClientBasicInfoTabVM>(ConstantsForBureauInnerTabNames.BasicInfoTabName)
                .AddSpecification<IClientBusinessInfoTabVM>(ConstantsForBureauInnerTabNames.BusinessInfoTabName)
                .AddSpecification<IClientOfficialsTabVM>(ConstantsForBureauInnerTabNames.OfficialTabName)
                .AddSpecification<IClientOperationsTabVM>(ConstantsForBureauInnerTabNames.OperationTabName)
                .AddSpecification<IClientMaterialFileTabVM>(ConstantsForBureauInnerTabNames.MaterialTabName)
                .AddSpecification<IClientCommunicationTabVM>(ConstantsForBureauInnerTabNames.ClientCommunicationTabName)
                .AddSpecification<IClientDocumentsTabVM>(ConstantsForBureauInnerTabNames.DocumentsTabName)
                .AddSpecification<IClientAgreementTabVM>(ConstantsForBureauInnerTabNames.Agreement)
                .AddSpecification<IClientActivitiesTabVM>(ConstantsForBureauInnerTabNames.ActivitiesTabName)
                .AddSpecification<IClientDigitalSignatureTabVM>(ConstantsForBureauInnerTabNames.DigitalSignature)
                .AddSpecification<IClientPartnerMemberTabVM>(ConstantsForBureauInnerTabNames.ClientPartnerTabName);
        }

        #region Properties

        public IClientListUpperTabGridVM ListVM
        {
            get { return listVM; }
            set { listVM = value; }
        }

        public ICommand KeyTContolPressedCmd { get; set; }

        public ICommand KeyGContolPressedCmd { get; set; }

        public ICommand OpenTimeViewCmd { get; set; }

        public ICommand AdminFiscalYearsCommand { get; set; }

        public ICommand FavoriteCommand { get; private set; }

        public ICommand OpenIKryssDialogCmd { get; private set; }

        public ICommand JumpToPersonCommand { get; private set; }

        public ICommand PrintClientCardCommand { get; private set; }

        public ICommand NewDocumentFromTemplateCommand { get; private set; }

        public ICommand GetPersonDataFromServiceCommand { get; private set; }

        public ICommand SaveAsTemplateCommand { get; private set; }

        public ICommand ChangeIsLiquidatedCommand { get; private set; }

        public ICommand ChangePersonTypeCommand { get; private set; }

        public ICommand ChangeClientStatusCommand { get; private set; }

        public ICommand IsTimeTrackedChangedCommand { get; private set; }

        public ICommand SendEmailCommand { get; private set; }

        public ICommand RefreshOfficialsCommand { get; private set; }

        public IBoundProperty<bool> IsNonActiveClientB { get; private set; }

        public IBoundProperty<bool> IsLiquidatedB { get; private set; }

        public IBoundProperty<bool> IsAuthorizedToDeleteClientB { get; private set; }

        public IBoundProperty<bool> IsAuthorizedToActivateOrDeactivateTimeTrackedB { get; private set; }

        /// <summary>
        /// The time-tracked choice is shown while TimeView is in use.
        /// </summary>
        public IBoundProperty<Visibility> TimeTrackedVisibilityB { get; private set; }

        /// <summary>
        /// The client's contact persons (its officials of the contact-person type).
        /// </summary>
        public IBoundProperty<ObservableCollection<SlimContactPerson>> ContactPersonListB { get; private set; }

        /// <summary>
        /// Whether the logged-in user may edit the client: a client of one's own with the right on
        /// one's own clients, or any client with the right on all clients. Read when the client is
        /// shown.
        /// </summary>
        public bool IsAuthorizedToEditClient { get; private set; }

        /// <summary>
        /// The sender of the card's mails: the logged-in user's e-mail address.
        /// </summary>
        public string AdminEmailId
        {
            get { return appServices.LoggedInUserEmailId; }
        }

        public bool IsPrivatePerson
        {
            get { return Subject != null && Subject.PersonTypeFk == privatePersonEnum; }
        }

        /// <summary>
        /// A private client's social security number, when given, must be a valid one.
        /// </summary>
        public override bool IsSubjectValid
        {
            get { return Subject != null && (!IsPrivatePerson || string.IsNullOrEmpty(Subject.Ssn) || SsnUtil.IsValidSsn(Subject.Ssn)); }
        }

        /// <summary>
        /// Whether the client is one of the active administrator's favourites; setting it adds or
        /// removes the favourite at once.
        /// </summary>
        public bool IsFavorite
        {
            get { return isFavorite; }
            set
            {
                if (isFavorite == value)
                    return;
                isFavorite = value;
                if (value)
                    AddToFavorite();
                else
                    RemoveAsFavorite();
                RaisePropertyChanged("IsFavorite");
            }
        }

        public bool IsActiveClient
        {
            get { return isActiveClient; }
            set
            {
                isActiveClient = value;
                if (Subject != null)
                    Subject.IsActiveClient = value;
                IsNonActiveClientB.Value = !value;
                RaisePropertyChanged("IsActiveClient");
            }
        }

        private IAdminDataFacade AdminFacade
        {
            get { return Container.Resolve<IAdminDataFacade>(); }
        }

        #endregion

        #region IClientListUpperTabClientDetailsVM

        /// <summary>
        /// Shows the client with the given id; an id that loads no client leaves the card empty.
        /// </summary>
        public void ShowAdminById(int id)
        {
            Subject = clientFacade.GetClientWithCustomFields(id);
        }

        /// <summary>
        /// Shows a new client of the given person type for the active administrator, with the
        /// template's properties when one is given.
        /// </summary>
        public Task ShowNewAsync(int personTypeId, PersonTemplate personTemplate)
        {
            if (!clientFacade.CanCreateNewClient(true))
                return Task.FromResult(0);

            Person client = clientFacade.CreateClient(personTypeId, appServices.ActiveAdministratorId.GetValueOrDefault(), null);
            if (personTemplate != null)
                clientFacade.AddPropertiesFromTemplate(personTemplate, client);
            Subject = client;
            return Task.FromResult(0);
        }

        /// <summary>
        /// Makes the person with the given id a client of the active administrator and shows it.
        /// </summary>
        public void ShowNewFromSubjectId(int id)
        {
            Person person = clientFacade.GetPersonWithCustomFields(id);
            if (person == null)
                return;

            clientFacade.MakeClient(person, appServices.ActiveAdministratorId.GetValueOrDefault());
            Subject = person;
        }

        /// <summary>
        /// Shows a new client of the given person type; with a social security number the client
        /// is created with it.
        /// </summary>
        public void ShowNewClientFromPersonTypeId(int personTypeId, string ssn)
        {
            if (!clientFacade.CanCreateNewClient(true))
                return;

            int adminId = appServices.ActiveAdministratorId.GetValueOrDefault();
            Subject = string.IsNullOrEmpty(ssn)
                ? clientFacade.CreateClient(personTypeId, adminId, null)
                : clientFacade.CreateClientWithSsn(personTypeId, ssn, adminId);
        }

        /// <summary>
        /// Opens the card as a tab of the list and shows it; a card already open is only shown.
        /// </summary>
        public void OpenAsTab()
        {
            if (listVM == null)
                return;

            if (!listVM.TabItems.Contains(this))
                listVM.TabItems.Add(this);
            listVM.SelectedTabItemB.Value = this;
        }

        #endregion

        #region UpperTabDetailsBaseVM

        public override bool CanClose()
        {
            return true;
        }

        public override void Close()
        {
            if (listVM != null)
                listVM.CloseTab(this);
        }

        /// <summary>
        /// Deletes the client with what hangs on it, for a user with the right, once the user has
        /// answered yes and the integrations in use allow it; they then delete it on their side
        /// and a failure there is shown. A delete the data layer refuses leaves the client in the list.
        /// </summary>
        public override void DeleteCurrent()
        {
            if (!CanDeleteCurrent() || !IsAuthorizedToDeleteClientB.Value)
                return;

            if (!DialogProvider.MessageBox.YesNo.UserPressedYes(Subject.ClientFullName, ResourcesClientModule.Delete_Client, DialogProvider.MessageBox.YesNoDialogResult.No, DialogServiceIconEnum.Question))
                return;

            List<IntegrationCheckingEntity> checkingResult;
            if (!integrationDataFacade.CanDeleteClient(Subject, out checkingResult))
            {
                ResultMessageHelper.ShowErrorOrQuestionMessage(checkingResult);
                return;
            }

            string clientGuid;
            using (var externalGuidService = Container.Resolve<IExternalGuidService>())
            {
                clientGuid = externalGuidService.FindGuid(ExternalGuidTypeEnum.Person, Subject.Id);
            }

            var personDbFacade = Container.Resolve<IPersonDbFacade>();
            if (!personDbFacade.DeletePerson(clientFacade.Context, Subject, appServices.ActiveAdministratorId.GetValueOrDefault()))
                return;

            clientFacade.Save();
            if (integrationDataFacade.HasExtensions() && !string.IsNullOrEmpty(clientGuid))
            {
                var result = integrationDataFacade.DeleteClient(clientGuid);
                if (!ResultMessageHelper.IsIntegrationActionResultOk(result))
                    ResultMessageHelper.ShowErrorMessage(result);
            }
            if (listVM != null)
                listVM.Remove(this);
        }

        /// <summary>
        /// Saves the client for a user who may edit it, unless a new private client would take a
        /// social security number another client holds or an integration in use refuses it; the
        /// integrations then get the client as it was and as it is, and a new client its folders.
        /// </summary>
        public override void Save()
        {
            if (!CanSave() || !IsAuthorizedToEditClient || !CheckForCreatingPrivatePersonBySsn() || HasIntegrationExtensionsReturnBlock())
                return;

            bool isNewClient = Subject.Id <= 0;
            Person initialClient = Subject.Id > 0 ? loadEntityService.LoadPersonForIntegration(Subject.Id) : null;
            AssureFolderTemplateIsAssigned();
            if (!clientFacade.SaveClient(Subject))
                return;

            SaveClientRelatedInfo(initialClient);
            if (isNewClient)
                CreateNewClientFolders();
            AfterSave();
        }

        protected override void SetSelectedTabKey(string newKey)
        {
            RaisePropertyChanged("SelectedTabKey");
        }

        protected override void OnSubjectChanged()
        {
            IsAuthorizedToEditClient = Subject != null && CheckIsAuthorizedToEditClient();
            SetCanDeleteClient();
            IsAuthorizedToActivateOrDeactivateTimeTrackedB.Value = Subject != null && IsAuthorizedToActivateOrDeactivateTimeTracked();
            CreateContactPersonList();
            RaisePropertyChanged("IsAuthorizedToEditClient");
            if (Subject == null)
                return;

            isActiveClient = Subject.IsActiveClient;
            isActiveClientOrginalDbValue = Subject.IsActiveClient;
            IsNonActiveClientB.Value = !Subject.IsActiveClient;
            IsLiquidatedB.Value = Subject.IsLiquidated;
            openIKryssDialogTask.Subject = Subject;
            isFavorite = Subject.Id > 0 && AdminFacade.GetAdminFavorite(appServices.ActiveAdministratorId, Subject.Id) != null;

            RaisePropertyChanged("IsFavorite");
            RaisePropertyChanged("IsActiveClient");
            RaisePropertyChanged("IsPrivatePerson");
        }

        protected override void SubjectPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.SubjectPropertyChanged(sender, e);
            if (e.PropertyName == "IsLiquidated")
                IsLiquidatedB.Value = Subject.IsLiquidated;
        }

        public override void Dispose()
        {
            if (IsDisposed)
                return;
            base.Dispose();
        }

        #endregion

        #region Helpers

        private void KeyTContolPressedCmdExecute()
        {
            if (listVM != null)
                listVM.KeyTContolPressedCmd.Execute(null);
        }

        private bool OpenTimeViewCommandCanExecute()
        {
            return Subject != null && Subject.Id > 0 && appServices.IsTimeViewBeingUsed;
        }

        /// <summary>
        /// Opens the time registration program on this client.
        /// </summary>
        private void OpenTimeViewCmdExecute()
        {
            appServices.OpenTimeView(new Dictionary<TimeViewArgumentEnum, string>
            {
                { TimeViewArgumentEnum.CustomerCode, Subject.ClientNumber },
                { TimeViewArgumentEnum.BringToFront, string.Empty }
            });
        }

        private void JumpToPersonExecute(int id)
        {
            appServices.OpenPersonFromId(id);
        }

        private bool CanExecutePrintClientCard()
        {
            return Subject != null;
        }

        private void PrintClientCard()
        {
            Container.Resolve<IPrintClientCardTask>().Do(Subject);
        }

        /// <summary>
        /// Documents are made from templates for saved clients only.
        /// </summary>
        private bool NewDocumentFromTemplateCanExecute()
        {
            return Subject != null && Subject.Id > 0;
        }

        private void NewDocumentFromTemplate()
        {
            Container.Resolve<INewDocumentFromTemplateTask>().Do(Subject);
        }

        private bool GetPersonDataFromServiceCanExecute()
        {
            return Subject != null && Container.Resolve<IGetPersonDataFromSsnTask>().CanExecute(Subject, clientFacade.Context);
        }

        /// <summary>
        /// Fills the client's person data from the population register by its social security number.
        /// </summary>
        private void GetPersonDataFromServiceExecute()
        {
            Container.Resolve<IGetPersonDataFromSsnTask>().Do(Subject, clientFacade.Context);
        }

        /// <summary>
        /// A template is made from a saved client: its stored custom fields and operations.
        /// </summary>
        private bool SaveAsTemplateCanExecute()
        {
            return Subject != null && Subject.Id > 0;
        }

        private void SaveAsTemplateExecute()
        {
            var saveAsTemplateVM = Container.Resolve<ISaveClientAsTemplateVM>();
            saveAsTemplateVM.Client = Subject;
            ShowSaveAsTemplateDialog(saveAsTemplateVM);
        }

        private static void ShowSaveAsTemplateDialog(ISaveClientAsTemplateVM saveAsTemplateVM)
        {
            var options = new DialogOptions
            {
                DialogTitle = ResourcesClientModule.Administering_Client_Templates,
                AllowResize = false
            };
            ShowDialogDefault.ShowDialog<SaveClientAsTemplateView>(saveAsTemplateVM, options);
        }

        /// <summary>
        /// A client of one's own with the right on one's own clients, or any client with the right
        /// on all clients; a new client is one's own when one is its administrator.
        /// </summary>
        private bool IsAuthorizedToFiscalYearAdministration()
        {
            int loggedInAdminId = appServices.LoggedInUserId;
            bool isMyClient = Subject.Id < 0
                ? Subject.AdministratorFk == loggedInAdminId
                : clientFacade.CheckIfClientExists(Subject.Id, loggedInAdminId);
            if (isMyClient && appServices.CheckAuthorization(ConstantsForClient.AuthFiscalYearAdministrationOnMyClients))
                return true;

            return appServices.CheckAuthorization(ConstantsForClient.AuthFiscalYearAdministrationOnAllClients);
        }

        private bool AdminFiscalYearsCanExecute()
        {
            return Subject != null && IsAuthorizedToFiscalYearAdministration();
        }

        /// <summary>
        /// Opens the client's fiscal years in the card's context, with today's fiscal year as the
        /// current one; the changes are carried out when the dialog is left with OK.
        /// </summary>
        private void AdminFiscalYearsExecute()
        {
            var fiscalYearsVm = Container.Resolve<IAdminFiscalYearsVM>();
            fiscalYearsVm.HeaderTextB.Value = $"{ResourcesClientModule.FiscalYear_For} {Subject.ClientFullName}:";
            fiscalYearsVm.CurrentFiscalYear = Subject.FiscalYears.FirstOrDefault(x => x.StartDate <= DateTime.Now.Date && x.EndDate >= DateTime.Now.Date);
            fiscalYearsVm.DataContext = clientFacade.Context;
            fiscalYearsVm.Client = Subject;
            ShowAdminFiscalYearsDialog(fiscalYearsVm);
            if (fiscalYearsVm.OkClicked)
                fiscalYearsVm.ExecuteChanges();
        }

        private static void ShowAdminFiscalYearsDialog(IAdminFiscalYearsVM fiscalYearsVm)
        {
            var options = new DialogOptions
            {
                DialogTitle = ResourcesClientModule.Administering_FiscalYear,
                AllowResize = false,
                DialogSize = new Size(400, 400)
            };
            fiscalYearsVm.ShowDialog<AdminFiscalYearsView>(options);
        }

        /// <summary>
        /// Turns the client's liquidation over; taking a liquidated client back is refused while
        /// another client holds its social security number. The shown state follows the client.
        /// </summary>
        private void ChangeIsLiquidated()
        {
            if (Container.Resolve<ISsnDuplicateHandlerFacade>().CanChangeIsLiquidation(Subject))
                Subject.IsLiquidated = !Subject.IsLiquidated;
            IsLiquidatedB.Value = Subject.IsLiquidated;
        }

        /// <summary>
        /// A client of one's own with the right on one's own clients, or any client with the right
        /// on all clients.
        /// </summary>
        private bool IsAuthorizedToChangePersonType()
        {
            int loggedInAdminId = appServices.LoggedInUserId;
            bool isMyClient = Subject.Id < 0
                ? Subject.AdministratorFk == loggedInAdminId
                : clientFacade.CheckIfClientExists(Subject.Id, loggedInAdminId);
            if (isMyClient && appServices.CheckAuthorization(ConstantsForClient.AuthToChangePersonTypeOnOwnClients))
                return true;

            return appServices.CheckAuthorization(ConstantsForClient.AuthToChangePersonTypeOnAllClients);
        }

        /// <summary>
        /// Opens the person type change for the saved client; when it has been carried out, its
        /// log is shown and the card reloads the client, which the change saved in a context of
        /// its own.
        /// </summary>
        private void ChangePersonType()
        {
            var changePersonTypeVM = Container.Resolve<IChangePersonTypeVM>();
            changePersonTypeVM.Init(Subject);
            ShowChangePersonTypeDialog(changePersonTypeVM);
            if (!changePersonTypeVM.OkClicked)
                return;

            var logVM = Container.Resolve<IChangePersonTypeLogVM>();
            logVM.Init(changePersonTypeVM);
            ShowChangePersonTypeLogDialog(logVM);
            Refresh();
        }

        private static void ShowChangePersonTypeDialog(IChangePersonTypeVM changePersonTypeVM)
        {
            var options = new DialogOptions
            {
                DialogTitle = ResourcesClientModule.Company_Type,
                AllowResize = false,
                DialogSize = new Size(500, 400)
            };
            ShowDialogDefault.ShowDialog<ChangePersonTypeView>(changePersonTypeVM, options);
        }

        private static void ShowChangePersonTypeLogDialog(IChangePersonTypeLogVM logVM)
        {
            var options = new DialogOptions
            {
                DialogTitle = ResourcesClientModule.Changes,
                AllowResize = false,
                DialogSize = new Size(500, 400)
            };
            ShowDialogDefault.ShowDialog<ChangePersonStatusLogView>(logVM, options);
        }

        /// <summary>
        /// A client of one's own with the right on one's own clients, or any client with the right
        /// on all clients.
        /// </summary>
        private bool IsAuthorizedToActivateOrDeactivateClients()
        {
            int loggedInAdminId = appServices.LoggedInUserId;
            bool isMyClient = Subject.Id < 0
                ? Subject.AdministratorFk == loggedInAdminId
                : clientFacade.CheckIfClientExists(Subject.Id, loggedInAdminId);
            if (isMyClient && appServices.CheckAuthorization(ConstantsForClient.AuthActivateOrDeActivateClientOnMyClients))
                return true;

            return appServices.CheckAuthorization(ConstantsForClient.AuthActivateOrDeActivateClientOnAllClients);
        }

        /// <summary>
        /// Turns the client's active state over on the date the dialog asks for; when the dialog
        /// is left, the state, the date and the administrator who changed it are set on the client.
        /// </summary>
        private void ChangeClientStatus()
        {
            var activeStateOptionsVM = Container.Resolve<IClientActiveStateOptionsVM>();
            activeStateOptionsVM.PerformOnClose = () =>
            {
                IsActiveClient = !Subject.IsActiveClient;
                Subject.IsClientActiveChangedOn = activeStateOptionsVM.ActiveStateChangeDate;
                Subject.IsClientActiveChangedBy = appServices.ActiveAdministratorId;
            };
            ShowClientActiveStateOptionsDialog(activeStateOptionsVM);
        }

        private static void ShowClientActiveStateOptionsDialog(IClientActiveStateOptionsVM activeStateOptionsVM)
        {
            var options = new DialogOptions
            {
                DialogTitle = ResourcesClientModule.Active_Changed_On,
                AllowResize = false
            };
            ShowDialogDefault.ShowDialog<ChangePersonStatusView>(activeStateOptionsVM, options);
        }

        /// <summary>
        /// A client of one's own with the right on one's own clients, or any client with the right
        /// on all clients.
        /// </summary>
        private bool CheckIsAuthorizedToEditClient()
        {
            int loggedInAdminId = appServices.LoggedInUserId;
            bool isMyClient = Subject.Id < 0
                ? Subject.AdministratorFk == loggedInAdminId
                : clientFacade.CheckIfClientExists(Subject.Id, loggedInAdminId);
            if (isMyClient && appServices.CheckAuthorization(ConstantsForClient.AuthEditMyClients))
                return true;

            return appServices.CheckAuthorization(ConstantsForClient.AuthEditAllClients);
        }

        /// <summary>
        /// A saved client may be deleted by a user who may edit it; the client rights hold no
        /// delete right of their own.
        /// </summary>
        private void SetCanDeleteClient()
        {
            IsAuthorizedToDeleteClientB.Value = Subject != null && Subject.Id > 0 && IsAuthorizedToEditClient;
        }

        /// <summary>
        /// A new private client is not created with a social security number that another client,
        /// not liquidated, holds; the user is told so.
        /// </summary>
        private bool CheckForCreatingPrivatePersonBySsn()
        {
            if (Subject.Id > 0 || !IsPrivatePerson || Container.Resolve<ISsnDuplicateHandlerFacade>().CanSaveAsNewClient(Subject))
                return true;

            DialogProvider.MessageBox.Ok.Show(string.Format(ResourcesBureauBase.X_Is_Already_Used_In_System, Subject.Ssn), ResourcesBureauBase.Save, DialogServiceIconEnum.Information);
            return false;
        }

        /// <summary>
        /// Asks the integrations in use whether the client may be saved as it stands and, when its
        /// active state changed, whether it may be activated or inactivated; a refusal is shown and
        /// blocks the save.
        /// </summary>
        private bool HasIntegrationExtensionsReturnBlock()
        {
            if (!integrationDataFacade.HasExtensions())
                return false;

            List<IntegrationCheckingEntity> checkingResult;
            if (Subject.IsActiveClient != isActiveClientOrginalDbValue && !integrationDataFacade.CanActivateOrInactivateClient(Subject, out checkingResult))
                return ResultMessageHelper.ShowErrorOrQuestionMessage(checkingResult);

            return !integrationDataFacade.CanCreateOrUpdateClient(Subject, out checkingResult) && ResultMessageHelper.ShowErrorOrQuestionMessage(checkingResult);
        }

        /// <summary>
        /// A client without a folder template gets the bureau's default one, when there is one.
        /// </summary>
        private void AssureFolderTemplateIsAssigned()
        {
            if (Subject.FolderTemplateFk == null)
                Subject.FolderTemplateFk = clientFacade.Context.FolderTemplates.Where(x => x.IsDefault).Select(x => (int?)x.Id).FirstOrDefault();
        }

        /// <summary>
        /// A new client gets its folder template's regular folders and its fiscal years' folders,
        /// with the template's year folders where the version offers clients from templates.
        /// </summary>
        private void CreateNewClientFolders()
        {
            applyFolderTemplateOnClientService.ApplyRegularFolders(Subject);
            var documentFolderFacade = Container.Resolve<IDocumentFolderFacade>();
            foreach (var fiscalYear in Subject.FiscalYears.ToList())
            {
                DocumentNode fiscalYearNode;
                documentFolderFacade.CreateNewFiscalYearNodeAndSubNodes(Subject, fiscalYear, ClientModuleVersionSettings.ShowCreateClientFromTemplate, out fiscalYearNode);
            }
        }

        /// <summary>
        /// After the save the integrations in use get the client as it was and as it is (C5 writes
        /// its file, TimeView takes a time-tracked client); a failure is shown. The stored active
        /// state and the delete right follow the saved client.
        /// </summary>
        private void SaveClientRelatedInfo(Person initialClient)
        {
            isActiveClientOrginalDbValue = Subject.IsActiveClient;
            SetCanDeleteClient();
            if (!integrationDataFacade.HasExtensions())
                return;

            var result = integrationDataFacade.CreateOrUpdateClient(initialClient, Subject, true);
            if (!ResultMessageHelper.IsIntegrationActionResultOk(result))
                ResultMessageHelper.ShowErrorMessage(result);
        }

        private bool IsAuthorizedToActivateOrDeactivateTimeTracked()
        {
            return appServices.CheckAuthorization(ConstantsForClient.AuthActivateOrDeActivateTimeTrackedOnClient);
        }

        /// <summary>
        /// Turns the client's time tracking over when the integrations in use allow it: a refusal
        /// is shown and the choice goes back; a warning (TimeView inactivating the client) asks
        /// first, and answering no takes the choice back.
        /// </summary>
        private void IsTimeTrackedChanged()
        {
            Subject.IsTimeTracked = !Subject.IsTimeTracked;
            List<IntegrationCheckingEntity> checkingResult;
            bool allowed = integrationDataFacade.CanChangeTimeTrackedForClient(Subject, out checkingResult);
            if (!allowed)
            {
                Subject.IsTimeTracked = !Subject.IsTimeTracked;
                if (checkingResult.Any())
                    ResultMessageHelper.ShowErrorOrQuestionMessage(checkingResult);
            }
            else if (checkingResult.Any() && ResultMessageHelper.ShowErrorOrQuestionMessage(checkingResult, false))
            {
                Subject.IsTimeTracked = !Subject.IsTimeTracked;
            }
        }

        /// <summary>
        /// A mail needs both the sender's and the client's address.
        /// </summary>
        private bool CanExecuteSendEmail()
        {
            return Subject != null && !string.IsNullOrEmpty(AdminEmailId) && !string.IsNullOrEmpty(Subject.Email);
        }

        /// <summary>
        /// Opens a mail to the client, asking for the recipients when it has more addresses.
        /// </summary>
        private void SendEmail()
        {
            Container.Resolve<ISendEmailTask>().Do(Subject, AdminEmailId, ResourcesClientModule.Choose_Client);
        }

        /// <summary>
        /// Reads the client's contact persons again, as after a change of its officials.
        /// </summary>
        private void CreateContactPersonList()
        {
            ContactPersonListB.Value = Subject == null ? null : Container.Resolve<IGetContactPersonTask>().Do(Subject, AdminEmailId);
        }

        private void AddToFavorite()
        {
            AdminFacade.AddAdminFavorite(new AdminFavorite { AdminFk = appServices.ActiveAdministratorId.GetValueOrDefault(), ClientFk = Subject.Id });
        }

        private void RemoveAsFavorite()
        {
            var facade = AdminFacade;
            AdminFavorite favorite = facade.GetAdminFavorite(appServices.ActiveAdministratorId, Subject.Id);
            if (favorite != null)
                facade.RemoveAdminFavorite(favorite);
        }

        #endregion
    }
}
