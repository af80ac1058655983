using System.Windows;
using System.Windows.Input;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Controls.ViewModels;
using Cyvevia.Bureau.Base.Services.Authorization.Constants;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.Model.Tasks;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.ViewModels.Impl
{
    /// <summary>
    /// What the juridical and the physical business info editors share: the client, the client card's
    /// facades, the fiscal-year custom fields, the respite types and the assignment task dialog
    /// (Swedish clients only).
    /// </summary>
    public abstract class ClientBusinessInfoEditorBaseVM : ViewModelBase, IClientBusinessInfoEditorVM
    {
        protected readonly ISetupConfigurator configurator;
        protected readonly IAppServices appServices;
        private Person client;
        private IClientDataFacade _clientFacade;
        private IAdminDataFacade _adminFacade;

        protected ClientBusinessInfoEditorBaseVM(ISetupConfigurator configurator, IAppServices appServices)
        {
            this.configurator = configurator;
            this.appServices = appServices;
            FiscalYearCustomFieldsVM = configurator.Resolve<IClientFiscalYearCustomFieldViewModel>();
            RespiteTypes = UnityForBureauBase.Mgr.Resolve<INjComboVMFactory>().GetComboBoxVM(ComboBoxType.RespiteType);
            IsOpenAssignmentTaskVisibleB = configurator.Create(ThreadCurrentCulturesHelper.IsSweden ? Visibility.Visible : Visibility.Collapsed);
            IsAuthorizedToChangeClientAssignmentTaskB = configurator.Create<bool>();
            OpenAssignmentTaskCommand = configurator.CreateCommand(OpenAssignmentTask,
                () => Client != null && IsAuthorizedToChangeClientAssignmentTaskB.Value);
        }

        public Person Client
        {
            get { return client; }
            set
            {
                client = value;
                if (client != null)
                {
                    ClientHasBeenSet();
                    IsAuthorizedToChangeClientAssignmentTaskB.Value = IsAuthorizedToClientAssignmentTask();
                }

                RaisePropertyChanged("Client");
            }
        }

        public IClientDataFacade ClientFacade
        {
            get { return _clientFacade ?? (_clientFacade = LoadClientFacade()); }
        }

        public IAdminDataFacade AdminFacade
        {
            get { return _adminFacade ?? (_adminFacade = LoadAdminFacade()); }
        }

        public IClientFiscalYearCustomFieldViewModel FiscalYearCustomFieldsVM { get; private set; }

        public INjComboVM RespiteTypes { get; private set; }

        public ICommand OpenAssignmentTaskCommand { get; set; }

        public IBoundProperty<Visibility> IsOpenAssignmentTaskVisibleB { get; set; }

        public IBoundProperty<bool> IsAuthorizedToChangeClientAssignmentTaskB { get; set; }

        public void InitFiscalYearCustomFields()
        {
            FiscalYearCustomFieldsVM.Client = Client;
            FiscalYearCustomFieldsVM.Init();
        }

        /// <summary>Runs each time a client is set, before the right to change its assignment tasks is read.</summary>
        protected abstract void ClientHasBeenSet();

        private IClientDataFacade LoadClientFacade()
        {
            // The client card registers its workspace's client facade under this name.
            return configurator.Container.Resolve<IClientDataFacade>("ClientDetailVM.ClientWorkspaceContext");
        }

        private IAdminDataFacade LoadAdminFacade()
        {
            return configurator.Resolve<IAdminDataFacade>();
        }

        /// <summary>
        /// The assignment-task rights that ConstantsForClient's metadata names have no key in the
        /// code, so the client edit rights decide: a client of one's own with the right to edit one's
        /// own clients, or any client with the right to edit all of them.
        /// </summary>
        private bool IsAuthorizedToClientAssignmentTask()
        {
            int loggedInAdminId = appServices.LoggedInUserId;
            bool isMyClient = Client.Id < 0
                ? Client.AdministratorFk == loggedInAdminId
                : ClientFacade.CheckIfClientExists(Client.Id, loggedInAdminId);
            if (isMyClient && appServices.CheckAuthorization(ConstantsForClient.AuthEditMyClients))
            {
                return true;
            }

            return appServices.CheckAuthorization(ConstantsForClient.AuthEditAllClients);
        }

        private void OpenAssignmentTask()
        {
            configurator.Resolve<IOpenClientAssignmentTaskDialog>().Do(Client, AdminFacade);
        }
    }
}
