/*
 * Produces the import connection string. The registry value from
 * IGetConnectionStringFromRegistryTask wins, and the "BureauImportConnection" entry in the
 * application config is read only when that value is empty. A missing or empty config entry is
 * logged at debug level and raised as an Exception.
 */
using System;
using System.Configuration;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Data.Tasks.Registry;
using Cyvevia.Bureau.Data.Tasks.Registry.Impl;

namespace Cyvevia.Bureau.Data.Tasks.Registry.Impl
{
    using log4net;
    using System.Reflection;

    public class GetImportSqlConnectionStringTask : IGetImportSqlConnectionStringTask
    {
        private readonly IUnityContainer container;

        /// <summary>
        /// Logger named after the declaring type and shared by all instances.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public GetImportSqlConnectionStringTask(IUnityContainer container)
        {
            this.container = container;
        }

        #region IGetConnectionStringTask Members

        public string Do()
        {
            var connectionString = string.Empty;
            // The registry task is resolved on each call, so every Do reads the registry afresh.
            var result = container.Resolve<IGetConnectionStringFromRegistryTask>().Do();
            
            if (string.IsNullOrEmpty(result))
            {
                var bureauImportConnection = ConfigurationManager.ConnectionStrings["BureauImportConnection"];
                // A missing config entry leaves bureauImportConnection null, so reading its
                // property throws inside this try. That exception and the empty-string Exception
                // below both land in the catch, which logs a second time and rethrows with the
                // caught exception as the inner exception.
                try
                {
                    connectionString = bureauImportConnection.ConnectionString;
                    if (string.IsNullOrEmpty(connectionString))
                    {
                        Log.Debug("BureauImportConnection string is missing in app.config");
                        throw new Exception("BureauImportConnection string is missing in config file");
                    }
                }
                catch (Exception ex)
                {
                    Log.Debug("BureauImportConnection string is missing in app.config", ex);
                    throw new Exception("BureauImportConnection string is missing in config file", ex);
                }
            }
            else
                connectionString = result;
            return connectionString;
        }

        #endregion
    }
}
