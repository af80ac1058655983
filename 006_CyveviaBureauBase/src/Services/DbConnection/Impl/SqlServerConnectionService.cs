using System.Data.SqlClient;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Services.Backups.Impl;
using Cyvevia.Bureau.Data.Tasks.Registry;

namespace Cyvevia.Bureau.Base.Services.DbConnection.Impl
{
    /// <summary>
    /// Holds the connection details used for backup and restore: the business database from the
    /// import connection string, and the time-tracking database from its own settings.
    /// </summary>
    public static class SqlServerConnectionService
    {
        public static SqlConnectionStringBuilder BureauDb { get; private set; }

        public static SqlConnectionStringBuilder BureauTimeDbBackupAndRestore { get; private set; }

        public static void InitBureau()
        {
            string connectionString = UnityForData.Mgr.Resolve<IGetImportSqlConnectionStringTask>().Do();
            BureauDb = new SqlConnectionStringBuilder(connectionString);
        }

        /// <summary>
        /// Fills the instance and database name from the time-tracking connection string. Without
        /// one, the instance is the server name from the settings and the database name stays as
        /// it is.
        /// </summary>
        public static void InitBureauTime(BureauTimeParametersObj bureauTimeParams, string connectionString)
        {
            if (string.IsNullOrEmpty(connectionString))
            {
                bureauTimeParams.InstanceName = bureauTimeParams.InstanceName ?? ReadBureauTimeSettingsTask.GetBureauTimeServerName();
                return;
            }

            var builder = new SqlConnectionStringBuilder(connectionString);
            bureauTimeParams.InstanceName = builder.DataSource;
            bureauTimeParams.DatabaseName = builder.InitialCatalog;
        }

        public static void InitBureauTimeBackupRestore(string connectionString)
        {
            BureauTimeDbBackupAndRestore = new SqlConnectionStringBuilder(connectionString);
        }

        public static void InitBureauTimeBackupRestore(BureauTimeParametersObj bureauTimeParams)
        {
            BureauTimeDbBackupAndRestore = new SqlConnectionStringBuilder(
                string.Format(DatabaseService.ConnectionStringTemplate, bureauTimeParams.InstanceName, bureauTimeParams.DatabaseName));
        }
    }
}
