using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.PartnerTab.ViewModels.Impl
{
    /// <summary>
    /// Dialog that binds a client to a partner, or to one of the partner's members: the member
    /// search opens once a partner is chosen and looks among that partner's members. OK adds the
    /// client's link (and the partner-member row when the pair has none yet) to the facade's
    /// context; the card's save writes it. Without a member the client is bound to the partner's
    /// own row (partner = member).
    /// </summary>
    public class AddNewClientPartnerMemberDialogVM : ViewModelBase, IAddNewClientPartnerMemberDialogVM, IOkCancelCommands, ICanRequestClose
    {
        private readonly ISetupConfigurator configurator;
        private IClientDataFacade dataFacade;
        private int clientId;
        private Person client;

        public AddNewClientPartnerMemberDialogVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;

            PartnerB = configurator.Create<Person>();
            MemberB = configurator.Create<Person>();
            ParentPartnerIdB = configurator.Create<int?>();
            IsEnableMemberSearchControlB = configurator.Create(false);
            PartnerB.After = AfterPartnerIsChanged;

            OkCommand = configurator.CreateCommand(OKCommandExecute, OKCommandCanExecute);
            CancelCommand = configurator.CreateCommand(CancelCommandExecute, CancelCommandCanExecute);
        }

        public event EventHandler CloseRequest;

        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }

        public ICommand OkCommand { get; set; }
        public ICommand CancelCommand { get; set; }

        public IBoundProperty<Person> PartnerB { get; set; }
        public IBoundProperty<Person> MemberB { get; set; }
        public IBoundProperty<int?> ParentPartnerIdB { get; set; }
        public IBoundProperty<bool> IsEnableMemberSearchControlB { get; set; }

        public bool OkClicked { get; set; }

        /// <summary>The client the link is made for, read on the facade's context.</summary>
        public Person Client
        {
            get { return client; }
            set
            {
                client = value;
                RaisePropertyChanged(() => Client);
            }
        }

        public void Init(IClientDataFacade clientDataFacade, int clientId)
        {
            this.dataFacade = clientDataFacade;
            this.clientId = clientId;
            Client = dataFacade.GetPersonById(clientId);
        }

        /// <summary>
        /// The member search looks among the chosen partner's members, so a member chosen under
        /// the partner before no longer holds.
        /// </summary>
        private void AfterPartnerIsChanged(Person partner)
        {
            ParentPartnerIdB.Value = partner != null ? (int?)partner.Id : null;
            IsEnableMemberSearchControlB.Value = partner != null;
            MemberB.Value = null;
        }

        private bool OKCommandCanExecute()
        {
            return dataFacade != null && PartnerB.Value != null;
        }

        private void OKCommandExecute()
        {
            // The chosen people come from the search's own context; the rows here are made by id
            // on the facade's context.
            int partnerId = PartnerB.Value.Id;
            int memberId = MemberB.Value != null ? MemberB.Value.Id : partnerId;
            var context = dataFacade.Context;

            var partnerMember = context.PartnerMembers.Local.FirstOrDefault(x => x.PartnerFk == partnerId && x.MemberFk == memberId)
                                ?? context.PartnerMembers.FirstOrDefault(x => x.PartnerFk == partnerId && x.MemberFk == memberId);
            if (partnerMember == null)
            {
                partnerMember = new PartnerMember
                {
                    PartnerFk = partnerId,
                    MemberFk = memberId,
                    PersonPartner = dataFacade.GetPersonById(partnerId),
                    PersonMember = dataFacade.GetPersonById(memberId)
                };
                context.PartnerMembers.Add(partnerMember);
            }

            var link = new ClientPartnerMember
            {
                ClientFk = clientId,
                PartnerMemberFk = partnerMember.Id,
                Person = Client,
                PartnerMember = partnerMember
            };
            ((DbContext)context).Set<ClientPartnerMember>().Add(link);

            OkClicked = true;
            CloseWindow();
        }

        private bool CancelCommandCanExecute()
        {
            return true;
        }

        private void CancelCommandExecute()
        {
            OkClicked = false;
            CloseWindow();
        }

        private void CloseWindow()
        {
            if (CloseRequest != null)
            {
                CloseRequest(this, new EventArgs());
            }
        }
    }
}
