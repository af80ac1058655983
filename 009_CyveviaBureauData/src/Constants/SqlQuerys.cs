/*
 * Supplies raw SQL text for database maintenance and setting lookups: connection counts, model
 * version read and write, single or multi user mode switches, two Setting table reads, and
 * permission checks. Most members return fixed text or composite format strings, so callers fill
 * the {n} placeholders and run the SQL themselves.
 */
namespace Cyvevia.Bureau.Data.Constants
{
    public static class SqlQuerys
    {
        /// <summary>
        /// Counts sessions per database and login from sys.sysprocesses. Rows with a dbid of 0 or
        /// less are left out.
        /// </summary>
        public static string GetDatabaseConnections
        {
            get
            {
                return "SELECT DB_NAME(dbid) as DBName, COUNT(dbid) as NoOfConnections, loginame as LoginName" + @"
                                        FROM sys.sysprocesses " + @"
                                        WHERE dbid > 0" + @"
                                        GROUP BY dbid, loginame";
            }
        }

        public static string GetCurrentBureauDbVersion
        {
            get
            {
                return @"SELECT version.ModelVersion FROM VersionEntry as version";
            }
        }

        /// <summary>
        /// The placeholders are {0} database name, {1} model version and {2} bureau version. They
        /// are inserted into the SQL as written, so {1} and {2} must already be valid SQL literals.
        /// </summary>
        public static string SetNewBureauDbVersionNr
        {
            get
            {
                return @"INSERT INTO [{0}].[dbo].[VersionEntry] ([ModelVersion], [Updated], [BureauVersion]) VALUES ({1}, GETDATE(), {2})";
            }
        }

        /// <summary>
        /// ROLLBACK IMMEDIATE rolls back other sessions' open transactions and drops them. Without
        /// it the switch would wait for those sessions to leave.
        /// </summary>
        public static string SetSingleUserMode
        {
            get
            {
                return @"Alter Database [{0}] SET SINGLE_USER With ROLLBACK IMMEDIATE";
            }
        }

        public static string SetMultiUserMode
        {
            get
            {
                return @"Alter Database [{0}] SET MULTI_USER With ROLLBACK IMMEDIATE";
            }
        }

        public static string GetIsTimeViewBeingUsed
        {
            get
            {
                // The key literal must match SettingKeys.IsTimeViewBeingUsed.
                return @"SELECT [Value] FROM [Setting] WHERE [Key]='IsTimeViewBeingUsed'";
            }
        }

        public static string GetTimeViewServerName
        {
            get
            {
                // The key literal must match SettingKeys.TimeViewServerName.
                return @"SELECT [Value] FROM [Setting] WHERE [Key]='TimeViewServerName'";
            }
        }

        public static string CheckDataBaseAccessRights(string permissionName)
        {
            // Doubling single quotes keeps the name inside the quoted literal; for example O'X
            // becomes 'O''X'. A null name is formatted as an empty string.
            var escapedPermissionName = permissionName == null ? null : permissionName.Replace("'", "''");
            return string.Format(@"
                if exists (SELECT * FROM fn_my_permissions('dbo', 'SCHEMA') where permission_name = '{0}')
                begin
                    select 'Yes'
                end
                else
                begin
                    select 'No'
                end
                ", escapedPermissionName);
        }

        /// <summary>
        /// Returns one row per permission the current login holds on the dbo schema.
        /// </summary>
        public static string GetDataBaseAccessRights()
        {
            return @"SELECT permission_name FROM fn_my_permissions('dbo', 'SCHEMA')";
        }
    }
}
