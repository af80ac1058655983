using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades;

namespace Cyvevia.Bureau.Client
{
    /// <summary>
    /// What the client views ask about the selected client and the search: the fiscal year a
    /// client opens on, and whether the roles tab shows in the bureau search.
    /// </summary>
    public partial class AppServices
    {
        /// <summary>The active administrator's setting; the facade stores its default when none is stored.</summary>
        public bool IsShowRolesTabInBureauSearch
        {
            get { return bool.Parse(Settings.Get(ActiveAdministratorId, SettingKeys.ShowRolesTabInBureauSearch)); }
        }

        /// <summary>
        /// The client's current fiscal year as the data part's fiscal-year facade picks it (the
        /// one that holds today, else the one that ends last); null for no client or no fiscal years.
        /// </summary>
        public int? GetSelectedClientFiscalYear(Person selectedClient, ISetupConfigurator configurator)
        {
            if (selectedClient == null || selectedClient.FiscalYears == null)
            {
                return null;
            }
            FiscalYear current = configurator.Resolve<IFiscalYearDbFacade>().GetCurrentFiscalYear(selectedClient.FiscalYears.ToList());
            return current == null ? (int?)null : current.Id;
        }
    }
}
