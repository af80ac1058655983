/*
 * Restores a SQL Server backup file into a database through SMO. Do makes sure the database
 * exists, then RelocateAndRestoreDatabaseSmo maps each file in the backup to a new path under the
 * database's name and replaces the database with the backup's contents. The server is reached by
 * the given name, and exceptions from SMO pass through to the caller.
 */
using System.Data;
using System.IO;
using Microsoft.SqlServer.Management.Smo;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    using Server = Microsoft.SqlServer.Management.Smo.Server;

    /// <summary>
    /// Restores a backup file into the named database on the named server, moving the backup's
    /// data and log files to the server's default folders under the database's own name.
    /// </summary>
    public class RestoreDatabaseTask : IRestoreDatabaseTask
    {
        public void Do(string backUpFile, string connStringDatabaseName, string connStringServerName)
        {
            var server = new Server(connStringServerName);
            // A missing database is first created empty, so the restore below has an existing
            // database to replace.
            if (!DatabaseExists(server, connStringDatabaseName))
            {
                CreateTestDatabase(server, connStringDatabaseName);
            }
            RelocateAndRestoreDatabaseSmo(server, backUpFile, connStringDatabaseName);
        }

        private static void RelocateAndRestoreDatabaseSmo(Server server, string backUpFile, string databaseName)
        {
            var restore = new Restore
            {
                Action = RestoreActionType.Database,
                Database = databaseName,
                ReplaceDatabase = true,
                NoRecovery = false
            };
            restore.Devices.AddDevice(backUpFile, DeviceType.File);

            // When a default folder is empty, files go to the folder that holds master's data or
            // log files instead.
            var dataFolder = string.IsNullOrEmpty(server.Settings.DefaultFile) ? server.Information.MasterDBPath : server.Settings.DefaultFile;
            var logFolder = string.IsNullOrEmpty(server.Settings.DefaultLog) ? server.Information.MasterDBLogPath : server.Settings.DefaultLog;
            DataTable fileList = restore.ReadFileList(server);
            var fileNumber = 0;
            // Data files are numbered in backup order, and log files do not advance the count. For
            // example, a backup with data, data and log files restores to Db.mdf, Db_1.ndf and
            // Db_log.ldf.
            foreach (DataRow row in fileList.Rows)
            {
                var logicalName = (string)row["LogicalName"];
                var isLog = ((string)row["Type"]) == "L";
                var extension = isLog ? ".ldf" : (fileNumber == 0 ? ".mdf" : ".ndf");
                var physicalName = isLog
                    ? Path.Combine(logFolder, databaseName + "_log" + extension)
                    : Path.Combine(dataFolder, databaseName + (fileNumber == 0 ? string.Empty : "_" + fileNumber) + extension);
                if (!isLog)
                {
                    fileNumber++;
                }
                restore.RelocateFiles.Add(new RelocateFile(logicalName, physicalName));
            }

            // Ends every connection to the database so the restore can take it over.
            server.KillAllProcesses(databaseName);
            restore.SqlRestore(server);
        }

        private static void CreateTestDatabase(Server server, string databaseName)
        {
            var database = new Database(server, databaseName);
            database.Create();
        }

        private static bool DatabaseExists(Server server, string databaseName)
        {
            server.Databases.Refresh();
            return server.Databases.Contains(databaseName);
        }
    }
}
