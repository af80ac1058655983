/*
 * Checks a new client against the package version's optional limit on active clients. It counts
 * the active clients through the client database facade and, by default, tells the user when the
 * limit is reached.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;

namespace Cyvevia.Bureau.Base.Modules.ClientList.Impl
{
    #region ClientFacade

    /// <summary>
    /// Decides whether one more active client may be created under the package version's client limit.
    /// </summary>
    public class ClientFacade : IClientFacade
    {
        private readonly ISetupConfigurator configurator;

        public ClientFacade(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        public bool CanCreateNewClient(bool showMessageDialog = true)
        {
            int? maxNumberOfActiveClients = BureauGeneralVersionSettings.MaxNumberOfActiveClients;
            if (!maxNumberOfActiveClients.HasValue)
            {
                // With no limit configured, any number of clients may be created.
                return true;
            }

            int numberOfActiveClients = configurator.Resolve<IClientDbFacade>().GetNumberOfActiveClients();
            // Example: with a limit of 10, 9 active clients allow one more, while 10 or more
            // refuse it.
            if (numberOfActiveClients < maxNumberOfActiveClients.Value)
            {
                return true;
            }

            if (showMessageDialog)
            {
                MessageBox.Ok.Show(string.Format("The package version allows at most {0} active clients.", maxNumberOfActiveClients.Value));
            }
            return false;
        }
    }
    #endregion //ClientFacade
}
