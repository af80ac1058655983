/*
 * Ten checks share one signature: each takes an ISetupConfigurator and a bound string and returns
 * a bool. The interface sets no order among the checks, so any required sequence must be kept by
 * the caller.
 */
using System.Diagnostics.Contracts;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Model.Service
{
    public interface IBureauHealthChecks
    {
        /// <summary>
        /// The bound errorMessage gives each check a second output beside its bool, which anything
        /// bound to it can show.
        /// </summary>
        bool DatabaseExistsAndCanBeConnected(ISetupConfigurator sc, IBoundProperty<string> errorMessage);
        bool CanReadFromDatabase(ISetupConfigurator sc, IBoundProperty<string> errorMessage);
        bool RepositoryExists(ISetupConfigurator sc, IBoundProperty<string> errorMessage);
        bool RepositoryFileAccess(ISetupConfigurator sc, IBoundProperty<string> errorMessage);
        bool RegistryKeyIsBureauUsedExists(ISetupConfigurator sc, IBoundProperty<string> errorMessage);
        bool RegistryKeyIsBureauUsedIsActive(ISetupConfigurator sc, IBoundProperty<string> errorMessage);
        bool NoUsersAreConnectedToDatabase(ISetupConfigurator sc, IBoundProperty<string> errorMessage);
        bool KlientIsInstalled(ISetupConfigurator sc, IBoundProperty<string> errorMessage);
        bool KlientDatabasePathIsOk(ISetupConfigurator sc, IBoundProperty<string> errorMessage);
        bool HealthReportIsInstalled(ISetupConfigurator sc, IBoundProperty<string> errorMessage);
    }

}
