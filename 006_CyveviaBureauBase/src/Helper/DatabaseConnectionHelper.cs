/*
 * Reads the BureauContextContainer connection string once, in the static constructor, and exposes
 * the plain provider string together with its server name and database name. An Entity Framework
 * string that contains a "provider connection string" part is unwrapped first. Any other string is
 * used as it is. The class also builds the path to a test database backup next to the executing
 * assembly, replacing a drive letter that maps to a folder with that folder.
 */
using System;
using System.Configuration;
using System.Data.Common;
using System.IO;
using System.Reflection;

namespace Cyvevia.Bureau.Base.Helper
{
    public class DatabaseConnectionHelper
    {
        public const string DatabaseBackupRelativePath = @"TestDatabase\WKBureauDbTest.bak";

        public static readonly string ConnectionString;
        public static readonly string ConnStringServerName;
        public static readonly string ConnStringDatabaseName;
        public static readonly string TestDatabasePath;

        static DatabaseConnectionHelper()
        {
            // If the entry is missing, this throws inside the static constructor, and every later
            // use of the type then fails with a TypeInitializationException.
            string connectionString = ConfigurationManager.ConnectionStrings["BureauContextContainer"].ConnectionString;

            //Effacer les métadata du connection string
            var dbConnectionStringBuilder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            
            if (dbConnectionStringBuilder.ContainsKey("provider connection string"))
            {
                DatabaseConnectionHelper.ConnectionString = (string)dbConnectionStringBuilder["provider connection string"];
            }
            else
            {
                DatabaseConnectionHelper.ConnectionString = connectionString;
            }


            var connStringDictionary = new DbConnectionStringBuilder { ConnectionString = DatabaseConnectionHelper.ConnectionString };
            // The builder's indexer throws when a key is missing, so the string must contain both
            // Data Source and Initial Catalog.
            DatabaseConnectionHelper.ConnStringServerName = (string)connStringDictionary["Data Source"];
            DatabaseConnectionHelper.ConnStringDatabaseName = (string)connStringDictionary["Initial Catalog"];
            DatabaseConnectionHelper.TestDatabasePath = DatabaseConnectionHelper.GetTestDatabasePath();
        }

        // ReSharper disable once InconsistentNaming
        private static string GetTestDatabasePath()
        {
            string path;

            string dllPath = GetAssemblyDirectory();
            string pathRoot = Path.GetPathRoot(dllPath);
            
            string mappedDrivePath = MapDriveHelper.GetMappedPathByDriveLetter(pathRoot);

            if (string.IsNullOrEmpty(mappedDrivePath))
            {
                path = Path.Combine(dllPath, DatabaseBackupRelativePath);
            }
            else
            {
                // For example, with C:\bin\app and C: mapped to D:\work, the result is
                // D:\work\bin\app\TestDatabase\WKBureauDbTest.bak.
                string actualPath = dllPath.Substring(pathRoot.Length);

                path = Path.Combine(mappedDrivePath, actualPath, DatabaseBackupRelativePath);
            }
            return path;
        }

        public static string GetAssemblyDirectory()
        {
            string codeBase = Assembly.GetExecutingAssembly().CodeBase;
            var uri = new UriBuilder(codeBase);
            // CodeBase is a file URI, so escaped characters such as %20 are turned back into their
            // literal form before the directory is taken.
            string pathWithFileName = Uri.UnescapeDataString(uri.Path);

            return Path.GetDirectoryName(pathWithFileName);
        }
    }
}
