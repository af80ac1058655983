using System.Collections.ObjectModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.PartnerTab.Views;
using Microsoft.Practices.Unity;
using static Cyvevia.Base.Services.DialogService.DialogProvider;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.PartnerTab.ViewModels.Impl
{
    /// <summary>
    /// Partner and member tab of the client card: lists the client's partner-member links, adds one
    /// or changes the selected one through the add dialog, and removes the selected one. Changes are
    /// written with the card's save, on the card's facade, so the list shows the card's context.
    /// </summary>
    internal class ClientPartnerMemberTabVM : InnerTabTabBaseVM, IClientPartnerMemberTabVM
    {
        private readonly ISetupConfigurator configurator;
        private IClientDataFacade clientDataFacade;
        private ClientPartnerMember selectedClientPartnerMember;

        public ClientPartnerMemberTabVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            ClientPartnerMembers = new ObservableCollection<ClientPartnerMember>();
            DeleteClientPartnerMemberCommand = configurator.CreateCommand(DeleteClientPartnerMember, () => SelectedClientPartnerMember != null);
            AddClientPartnerMemberCommand = configurator.CreateCommand(AddClientPartnerMember, () => Subject != null && clientDataFacade != null);
            EditClientPartnerMemberCommand = configurator.CreateCommand(EditClientPartnerMember, () => SelectedClientPartnerMember != null);
        }

        public ICommand DeleteClientPartnerMemberCommand { get; private set; }
        public ICommand AddClientPartnerMemberCommand { get; private set; }
        public ICommand EditClientPartnerMemberCommand { get; private set; }

        public IClientDataFacade ClientDataFacade
        {
            get { return clientDataFacade; }
        }

        public ObservableCollection<ClientPartnerMember> ClientPartnerMembers { get; private set; }

        public ClientPartnerMember SelectedClientPartnerMember
        {
            get { return selectedClientPartnerMember; }
            set
            {
                selectedClientPartnerMember = value;
                RaisePropertyChanged(() => SelectedClientPartnerMember);
            }
        }

        protected override void OnSubjectChanged()
        {
            base.OnSubjectChanged();

            if (Subject != null)
            {
                // The card's own facade, so the tab reads and deletes in the card's context.
                clientDataFacade = configurator.Container.Resolve<IClientDataFacade>("ClientDetailVM.ClientWorkspaceContext");
                RaisePropertyChanged(() => ClientDataFacade);
            }

            Refresh();
        }

        public void Refresh()
        {
            ClientPartnerMembers.Clear();
            SelectedClientPartnerMember = null;
            if (Subject == null || clientDataFacade == null)
            {
                return;
            }

            // The stored links are loaded into the card's context and listed from it, so links added
            // and removed there and not yet saved show as they will be stored.
            int clientId = Subject.Id;
            var links = ((DbContext)clientDataFacade.Context).Set<ClientPartnerMember>();
            links.Where(x => x.ClientFk == clientId).Load();
            foreach (var item in links.Local.Where(x => x.ClientFk == clientId).ToList())
            {
                ClientPartnerMembers.Add(item);
            }
        }

        private void AddClientPartnerMember()
        {
            var vm = configurator.Resolve<IAddNewClientPartnerMemberDialogVM>();
            vm.Init(clientDataFacade, Subject.Id);
            ShowDialog(vm);
            if (vm.OkClicked)
            {
                Refresh();
            }
        }

        /// <summary>
        /// The dialog opens on the selected link's partner and member; on OK the dialog's new link
        /// takes the selected one's place.
        /// </summary>
        private void EditClientPartnerMember()
        {
            var item = SelectedClientPartnerMember;
            if (item == null)
            {
                return;
            }

            var vm = configurator.Resolve<IAddNewClientPartnerMemberDialogVM>();
            vm.Init(clientDataFacade, Subject.Id);
            var partnerMember = item.PartnerMember;
            vm.PartnerB.Value = partnerMember.PersonPartner;
            if (partnerMember.MemberFk != partnerMember.PartnerFk)
            {
                vm.MemberB.Value = partnerMember.PersonMember;
            }
            ShowDialog(vm);
            if (vm.OkClicked)
            {
                ((DbContext)clientDataFacade.Context).Set<ClientPartnerMember>().Remove(item);
                Refresh();
            }
        }

        private void ShowDialog(IAddNewClientPartnerMemberDialogVM vm)
        {
            ShowDialogDefault.ShowDialog<AddNewClientPartnerMemberDialogView>(vm, new DialogOptions { DialogTitle = "Partner", AllowResize = true });
        }

        private void DeleteClientPartnerMember()
        {
            var item = SelectedClientPartnerMember;
            if (item == null)
            {
                return;
            }

            ((DbContext)clientDataFacade.Context).Set<ClientPartnerMember>().Remove(item);
            ClientPartnerMembers.Remove(item);
            SelectedClientPartnerMember = null;
        }
    }
}
