using System;
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Entities.Impl;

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
        /// The fiscal year the client's operations open on, as the client operations view picks it:
        /// the one that holds today, else the latest; null for no client or no fiscal years.
        /// </summary>
        public int? GetSelectedClientFiscalYear(Person selectedClient, ISetupConfigurator configurator)
        {
            if (selectedClient == null || selectedClient.FiscalYears == null)
            {
                return null;
            }
            var fiscalYears = selectedClient.FiscalYears.OrderBy(f => f.StartDate).ToList();
            var today = DateTime.Today;
            var selected = fiscalYears.FirstOrDefault(f => f.StartDate <= today && today <= f.EndDate) ?? fiscalYears.LastOrDefault();
            return selected == null ? (int?)null : selected.Id;
        }
    }
}
