/*
 * Business info editor for a private client, built on the shared base editor. Setting a client
 * runs ClientHasBeenSet, which copies the tax office name and the three Lkf fields from the client
 * into flat properties, each raising its own change. The copies are taken once per set, so later
 * changes to the client's TaxOffice or Lkf show only after a client is set again.
 */
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.ViewModels.Impl
{
    /// <summary>
    /// Business info of a private client: its tax office and its LKF code with municipality and
    /// parish, read from the client each time one is set.
    /// </summary>
    public class ClientBusinessInfoPhysicalEditorVM : ClientBusinessInfoEditorBaseVM, IClientBusinessInfoPhysicalEditorVM
    {
        private string taxOfficeName;
        private string lfkCode;
        private string lfkMunicipality;
        private string lfkParish;

        public ClientBusinessInfoPhysicalEditorVM(ISetupConfigurator configurator, IAppServices appServices)
            : base(configurator, appServices)
        {
        }

        public string TaxOfficeName
        {
            get { return taxOfficeName; }
            set
            {
                taxOfficeName = value;
                RaisePropertyChanged("TaxOfficeName");
            }
        }

        public string LfkCode
        {
            get { return lfkCode; }
            set
            {
                lfkCode = value;
                RaisePropertyChanged("LfkCode");
            }
        }

        public string LfkMunicipality
        {
            get { return lfkMunicipality; }
            set
            {
                lfkMunicipality = value;
                RaisePropertyChanged("LfkMunicipality");
            }
        }

        public string LfkParish
        {
            get { return lfkParish; }
            set
            {
                lfkParish = value;
                RaisePropertyChanged("LfkParish");
            }
        }

        protected override void ClientHasBeenSet()
        {
            UpdateTaxOffice();
            UpdateLkf();
        }

        private void UpdateTaxOffice()
        {
            // A missing tax office gives an empty string rather than null, so the view shows a
            // blank field.
            TaxOfficeName = Client.TaxOffice == null ? string.Empty : Client.TaxOffice.Name;
        }

        private void UpdateLkf()
        {
            // Each of the three fields checks Lkf on its own; with no Lkf all three become empty
            // strings, which clears what an earlier client left behind.
            LfkCode = Client.Lkf == null ? string.Empty : Client.Lkf.Code;
            LfkMunicipality = Client.Lkf == null ? string.Empty : Client.Lkf.Municipality;
            LfkParish = Client.Lkf == null ? string.Empty : Client.Lkf.Parish;
        }
    }
}
