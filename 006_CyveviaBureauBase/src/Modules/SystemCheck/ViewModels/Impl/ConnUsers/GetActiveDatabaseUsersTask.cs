/*
 * Finds which logins other than the current one are connected to the bureau database. A lazily
 * created SMO connection supplies the database name when no data context is given; otherwise the
 * context's own connection and database are used. The query groups server sessions per database
 * and login, rows for the target database are kept, and the result drops sa and a single session
 * of the current login. Any failure, or a result with no table, gives null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Tasks.Registry;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.ViewModels.Impl.ConnUsers
{
    // Cyvevia.Bureau.Server is a namespace too; inside Cyvevia.Bureau.* the plain name finds that first.
    using Server = Microsoft.SqlServer.Management.Smo.Server;
    // The SMO package in use connects through Microsoft.Data.SqlClient.
    using SqlConnection = Microsoft.Data.SqlClient.SqlConnection;

    /// <summary>
    /// One grouped row of the connections query: database, session count and login.
    /// </summary>
    public class DatabaseInUseObj
    {
        public string DatabaseName { get; set; }
        public int NrOfConnections { get; set; }
        public string UserName { get; set; }
    }

    class SqlQuerys
    {
        /// <summary>
        /// dbid &gt; 0 drops sessions with no database. GetLoggedInUsers reads the columns by
        /// index, so their order (name, count, login) must stay.
        /// </summary>
        public static string GetDatabaseConnections => @"SELECT DB_NAME(dbid) as DBName, COUNT(dbid) as NoOfConnections, loginame as LoginName
                                        FROM sys.sysprocesses 
                                        WHERE dbid > 0
                                        GROUP BY dbid, loginame";
    }

    public static class SqlServerConnectionService
    {
        #region DATABLOCK

        /// <summary>
        /// Set only after Connect succeeds; if Init throws it stays false and the next getter
        /// retries.
        /// </summary>
        private static bool IsInitialized { get; set; }

        // ReSharper disable once InconsistentNaming
        private static Server SingleUserModeSqlServerConnection;

        /// <summary>
        /// Only read in this file; when true, the fixed SQL login is treated as the current user.
        /// </summary>
        public static bool IsSqlServerSecurityMode { get; set; }

        /// <summary>
        /// Filled by Init from the ServerConnection, that is, the database named in the import
        /// connection string.
        /// </summary>
        public static string DatabaseName { get; set; }
        /// <summary>
        /// Builds one SMO Server over the import connection string and opens it; all three getters
        /// below return parts of this same instance.
        /// </summary>
        private static void Init()
        {
            string initialConnectionString = UnityForData.Mgr.Resolve<IGetImportSqlConnectionStringTask>().Do();
            SqlConnection connection = new SqlConnection(initialConnectionString);
            ServerConnection sc = new ServerConnection(connection);
            SingleUserModeSqlServerConnection = new Server(sc);
            DatabaseName = sc.DatabaseName;
            SingleUserModeSqlServerConnection.ConnectionContext.Connect();

            IsInitialized = true;
        }

        #endregion
        /// <summary>
        /// Each getter runs Init on first use, so whichever is called first opens the connection.
        /// </summary>
        public static SqlConnection GetSqlConnection()
        {
            if (!IsInitialized)
            {
                Init();
            }
            return SingleUserModeSqlServerConnection.ConnectionContext.SqlConnectionObject;
        }


        public static ServerConnection GetServerConnection()
        {
            if (!IsInitialized)
            {
                Init();
            }
            return SingleUserModeSqlServerConnection.ConnectionContext;
        }

        public static Server GetServer()
        {
            if (!IsInitialized)
            {
                Init();
            }
            return SingleUserModeSqlServerConnection;
        }
    }

    public static class GetActiveDatabaseUsersTask
    {
        /// <summary>
        /// With no context the query runs on RunQueryTask's default path and rows are matched
        /// against SqlServerConnectionService.DatabaseName; with a context it runs on that
        /// context's connection and matches its database.
        /// </summary>
        public static List<string> GetLoggedInUsers(IBureauDbContext context = null)
        {
            try
            {
                DataSet result;

                if (context == null)
                {
                    RunQueryTask.RunQueryGetResult(SqlQuerys.GetDatabaseConnections, out result);
                }
                else
                {
                    RunQueryTask.RunQueryGetResult(context.DbContext.Database.Connection,
                    SqlQuerys.GetDatabaseConnections, out result);
                }

                var dbName = context == null ? SqlServerConnectionService.DatabaseName.ToLower() : context.DbContext.Database.Connection.Database.ToLower();

                // The fixed SQL login applies only on the default path; with a context the Windows
                // identity is always used.
                bool isSqlServerSecurity = context == null && SqlServerConnectionService.IsSqlServerSecurityMode;

                DataRowCollection rows = null;
                // No data set or no table is reported as null, the same as a failure.
                if (result != null && result.Tables.Count >= 1)
                {
                    rows = result.Tables[0].Rows;
                }

                if (rows == null)
                {
                    return null;
                }

                var dbObjList = new List<DatabaseInUseObj>();

                for (int i = 0; i < rows.Count; i++)
                {
                    // Database match is case-insensitive on both sides.
                    if (rows[i].ItemArray[0].ToString().ToLower() == dbName)
                    {
                        var dbObj = new DatabaseInUseObj
                        {
                            DatabaseName = rows[i].ItemArray[0].ToString().Trim(),
                            NrOfConnections = (int) rows[i].ItemArray[1],
                            UserName = rows[i].ItemArray[2].ToString().Trim()
                        };
                        dbObjList.Add(dbObj);
                    }
                }

                string loggedInUser = "";
                if (isSqlServerSecurity)
                {
                    loggedInUser = "njadmin";
                }
                else
                {
                    loggedInUser = Environment.UserDomainName.ToLower() + "\\" + Environment.UserName.ToLower();
                }

                // sa is always dropped, and the current login only when it has exactly one
                // session. Example: rows (dom\me,1),(bob,2),(sa,4) give [bob]; with (dom\me,2)
                // instead they give [bob, dom\me].
                return dbObjList.Where(x => x.UserName.ToLower() != "sa")
                    .Where(x => x.UserName.ToLower() != loggedInUser || x.NrOfConnections > 1).Select(x => x.UserName).ToList();

            }
            catch (Exception)
            {

            }
            // Reached from the catch, so query, cast or null-name errors all end in null.
            return null;
        }
    }
}
