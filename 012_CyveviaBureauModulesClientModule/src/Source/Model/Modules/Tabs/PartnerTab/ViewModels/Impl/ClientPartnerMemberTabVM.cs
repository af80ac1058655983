using System.Collections.ObjectModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.PartnerTab.ViewModels.Impl
{
    /// <summary>
    /// Partner and member tab of the client card: lists the client's partner-member links and
    /// removes the selected one. The removal is written with the card's save, on the card's facade.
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
        }

        public ICommand DeleteClientPartnerMemberCommand { get; private set; }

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

            int clientId = Subject.Id;
            foreach (var item in clientDataFacade.Context.PartnerMembers
                .SelectMany(x => x.ClientPartnerMember)
                .Where(x => x.ClientFk == clientId)
                .ToList())
            {
                ClientPartnerMembers.Add(item);
            }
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
