/*
 * Wraps one SMO Server that is built on a single SqlConnection and connected as soon as the object
 * is constructed. It uses that server to switch the target database between single-user and
 * multi-user mode. Both constructors go through Init, which fills DatabaseName and
 * ConnectionString and sets IsInitialized. SetMultiUserMode also closes the shared connection,
 * which the getters hand out directly.
 */
using Ionic.Zip;
using Cyvevia.Bureau.Data.Contexts;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.Data.SqlClient;
using System.Timers;
using Cyvevia.Bureau.Data.Constants;
using System.Data;
using Microsoft.Data.SqlClient;
using Cyvevia.Bureau.Base;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.Backups.Impl
{
    public class DatabaseService
    {
        /// <summary>
        /// Uses Windows authentication. For example, instance "srv" and database "Bureau" give Data
        /// Source=srv;Initial Catalog=Bureau followed by the fixed options.
        /// </summary>
        public const string ConnectionStringTemplate = "Data Source={0};Initial Catalog={1};Integrated Security=SSPI;MultipleActiveResultSets=True";
        /// <summary>
        /// Shared by every method and getter here. The connection it wraps is the object that
        /// GetSqlConnection returns.
        /// </summary>
        private Server SingleUserModeSqlServerConnection;

        public bool IsInitialized { get; private set; }
        public bool IsSqlServerSecurityMode { get; set; }

        public string DatabaseName { get; private set; }
        public string ConnectionString { get; private set; }
        public string BackupFilePath { get; set; }

        public IBureauDbContext DbContext { get; set; }

        public DatabaseService(string connectionString)
        {
            Init(connectionString);
        }

        public DatabaseService(string instanceName, string databaseName)
        {
            var connectionString = string.Format(ConnectionStringTemplate, instanceName, databaseName);
            Init(connectionString);
        }

        private void Init(string connectionString)
        {
            var connection = new SqlConnection(connectionString);

            var serverConnection = new ServerConnection(connection);
            SingleUserModeSqlServerConnection = new Server(serverConnection);

            // Taken from the Initial Catalog of the connection string, and later formatted into
            // the mode-switch SQL.
            DatabaseName = serverConnection.DatabaseName;
            // Connects eagerly, so an unreachable server or a bad connection string makes the
            // constructor throw and no instance is created.
            SingleUserModeSqlServerConnection.ConnectionContext.Connect();

            ConnectionString = connectionString;
            IsInitialized = true;
        }

        public SqlConnection GetSqlConnection()
        {
            return SingleUserModeSqlServerConnection.ConnectionContext.SqlConnectionObject;
        }

        public ServerConnection GetServerConnection()
        {
            return SingleUserModeSqlServerConnection.ConnectionContext;
        }

        public Server GetServer()
        {
            return SingleUserModeSqlServerConnection;
        }

        public void SetSingleUserMode()
        {
            if (SingleUserModeSqlServerConnection == null) {
                return;
            }

            // Reopens the connection if an earlier SetMultiUserMode call closed it, so the mode
            // calls can be repeated.
            if (SingleUserModeSqlServerConnection.ConnectionContext.SqlConnectionObject.State == ConnectionState.Closed)
            {
                SingleUserModeSqlServerConnection.ConnectionContext.SqlConnectionObject.Open();
            }

            SingleUserModeSqlServerConnection.ConnectionContext.ExecuteNonQuery(
                string.Format(SqlQuerys.SetSingleUserMode, DatabaseName)
            );
        }

        public void SetMultiUserMode()
        {
            if (SingleUserModeSqlServerConnection == null)
            {
                return;
            }

            if (SingleUserModeSqlServerConnection.ConnectionContext.SqlConnectionObject.State == ConnectionState.Closed)
            {
                SingleUserModeSqlServerConnection.ConnectionContext.SqlConnectionObject.Open();
            }

            SingleUserModeSqlServerConnection.ConnectionContext.ExecuteNonQuery(
                string.Format(SqlQuerys.SetMultiUserMode, DatabaseName)
            );

            // After this call, the connection returned by GetSqlConnection is closed until
            // SetSingleUserMode reopens it.
            SingleUserModeSqlServerConnection.ConnectionContext.SqlConnectionObject.Close();
        }
    }
}
