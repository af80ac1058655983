/*
 * Business info editor for a company client, built on the shared base editor. Setting a client
 * runs ClientHasBeenSet, which enables the fiscal-year type unless the client has one of two
 * excluded person types. The three dialog commands can run only once a client is set. Each dialog
 * works on the client object itself, and afterwards Client is raised again so bindings reread what
 * the dialog may have changed.
 */
using System.Windows.Input;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Controls.ViewModels;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.ViewModels.Impl
{
    /// <summary>
    /// Business info of a company client: fiscal-year type (not for the two Swedish partnership
    /// forms), and the tax office, branch of trade and municipality, each chosen in its dialog.
    /// </summary>
    public class ClientBusinessInfoJuridicalEditorVM : ClientBusinessInfoEditorBaseVM, IClientBusinessInfoJuridicalEditorVM
    {
        private bool isFiscalYearEnabled;

        public ClientBusinessInfoJuridicalEditorVM(ISetupConfigurator configurator, IAppServices appServices)
            : base(configurator, appServices)
        {
            FiscalYearTypes = UnityForBureauBase.Mgr.Resolve<INjComboVMFactory>().GetComboBoxVM(ComboBoxType.FiscalYearType);
            GetTaxOfficeCommand = configurator.CreateCommand(GetTaxOffice, () => Client != null);
            GetBranchOfTradeCommand = configurator.CreateCommand(GetBranchOfTrade, () => Client != null);
            GetMunicipalityCommand = configurator.CreateCommand(GetMunicipality, () => Client != null);
        }

        public INjComboVM FiscalYearTypes { get; private set; }

        public ICommand GetTaxOfficeCommand { get; set; }

        public ICommand GetBranchOfTradeCommand { get; set; }

        public ICommand GetMunicipalityCommand { get; set; }

        public bool IsFiscalYearEnabled
        {
            get { return isFiscalYearEnabled; }
            set
            {
                isFiscalYearEnabled = value;
                RaisePropertyChanged("IsFiscalYearEnabled");
            }
        }

        protected override void ClientHasBeenSet()
        {
            // This is evaluated again each time a client is set, so a move from an excluded type
            // to any other type enables the field again.
            IsFiscalYearEnabled = Client.PersonTypeEnum != PersonTypeEnum.SE_EnkeltBolag &&
                                  Client.PersonTypeEnum != PersonTypeEnum.SE_TradingCompany;
        }

        private void GetTaxOffice()
        {
            appServices.ShowTaxOfficeDialog(Client);
            // The client reference is unchanged, so the dialog's edits reach bound fields only
            // through this change notification.
            RaisePropertyChanged("Client");
        }

        private void GetBranchOfTrade()
        {
            appServices.ShowSniDialog(Client);
            RaisePropertyChanged("Client");
        }

        private void GetMunicipality()
        {
            appServices.ShowMunicipalityDialog(Client);
            RaisePropertyChanged("Client");
        }
    }
}
