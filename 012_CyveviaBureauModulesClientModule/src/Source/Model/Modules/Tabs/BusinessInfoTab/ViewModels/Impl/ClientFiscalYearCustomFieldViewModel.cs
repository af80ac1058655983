namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.ViewModels.Impl
{
    using System.Linq;

    using Base;
    using Base.Modules.CustomFieldsModule.ViewModels;
    using Base.Services.Impl;
    using Base.Services.SetupConfiguration;

    using Cyvevia.Bureau.Data.Entities.Impl;
    using Cyvevia.Bureau.Data.Services.DbFacades;

    /// <summary>
    /// ViewModel for Fiscal ear in Client Business tab.
    /// </summary>
    public class ClientFiscalYearCustomFieldViewModel : ViewModelBase, IClientFiscalYearCustomFieldViewModel
    {
        private Person client;
        private IAppServices appServices;
        private readonly IWorkYearDbFacade workYearDbFacade;

        /// <summary>
        /// Initializes a new instance of the <see cref="ClientFiscalYearCustomFieldViewModel" /> class.
        /// </summary>
        /// <param name="configurator">The configurator.</param>
        /// <param name="appServices">The app services.</param>
        public ClientFiscalYearCustomFieldViewModel(ISetupConfigurator configurator, IAppServices appServices)
        {
            this.appServices = appServices;
            this.FiscalYearsB = configurator.CreateCollection<FiscalYear>();           
            this.SelectedFiscalYearB = configurator.Create<FiscalYear>();
            this.workYearDbFacade = configurator.Resolve<IWorkYearDbFacade>();
            this.CustomFieldsVM = configurator.Resolve<ICustomFieldsViewModel>();

            // Setting SelectedFiscalYearB.Value runs this callback, so the assignment in Init also
            // refreshes the custom fields shown.
            SelectedFiscalYearB.After = x =>
                {
                    this.AfterSelectedFiscalYearChange();
                };
        }

        /// <summary>
        /// Gets or sets the fiscal years collection.
        /// </summary>
        /// <value>
        /// The fiscal years collection.
        /// </value>
        public IBoundCollection<FiscalYear> FiscalYearsB { get; set; }

        /// <summary>
        /// Gets or sets the selected one fiscal year.
        /// </summary>
        /// <value>
        /// The selected one fiscal year.
        /// </value>
        public IBoundProperty<FiscalYear> SelectedFiscalYearB { get; set; }

        /// <summary>
        /// Gets the CustomFieldsVM.
        /// </summary>
        /// <value>
        /// The CustomFieldsVM.
        /// </value>
        public ICustomFieldsViewModel CustomFieldsVM { get; private set; }

        /// <summary>
        /// Gets or sets the client.
        /// </summary>
        /// <value>
        /// The client.
        /// </value>
        public Person Client
        {
            get
            {
                return client;
            }

            set
            {
                client = value;
            }
        }

        /// <summary>
        /// Initialize ViewModel.
        /// </summary>
        public void Init()
        {
            // Client must be assigned before Init; the newest fiscal year by StartDate comes
            // first.
            var clientFiscalYears = Client.FiscalYears
                    .OrderByDescending(x => x.StartDate)
                    .ToList();

            // Clearing first means a repeated Init replaces the list rather than appending
            // duplicates.
            this.FiscalYearsB.Value.Clear();
            foreach (var fiscalYear in clientFiscalYears)
            {
                this.FiscalYearsB.Value.Add(fiscalYear);
            }

            // With no fiscal years, no work year lookup is made and the selection is left as it
            // was.
            if (this.FiscalYearsB.Value.Any())
            {
                // Requires an active administrator id; the user's work year setting may be null
                // and is passed on as is.
                int? workYearIdOfUser = workYearDbFacade.GetWorkYearSetting(appServices.ActiveAdministratorId.Value);

                this.SelectedFiscalYearB.Value = workYearDbFacade.GetFiscalYearForWorkYear(FiscalYearsB.Value, workYearIdOfUser);
            }
        }

        /// <summary>
        /// After the change of selected one fiscal year.
        /// </summary>
        private void AfterSelectedFiscalYearChange()
        {
            // The callback can fire while no client is assigned, so both checks are needed before
            // filtering.
            if (Client != null && this.SelectedFiscalYearB.HasValue)
            {
                // Only custom fields whose FiscalYearFk matches the selected year's Id are shown.
                this.CustomFieldsVM.CustomFields = Client.CustomFields
                    .Where(x => x.FiscalYearFk == this.SelectedFiscalYearB.Value.Id)
                    .ToList();
            }
        }
    }
}
