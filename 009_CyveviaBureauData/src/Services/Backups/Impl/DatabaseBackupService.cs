/*
 * Copies, backs up, restores and drops SQL Server databases through SMO, and clears backups left
 * by earlier program versions. CopyDatabase chains the steps. It backs the source up to a
 * versioned file in the server's backup directory and drops any earlier copy. It then restores the
 * file under the new name with its files moved, and deletes the backup even when the restore
 * fails. The DatabaseService overloads take the connection, name and BackupFilePath from that
 * object; RestoreDatabaseBackup(db) reads the path that BackupDatabase(db) stored. File names come
 * only from GetBackupFileName, and IsPreviousVersion depends on the version being their last "_"
 * part.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.SqlServer.Management.Smo;

namespace Cyvevia.Bureau.Data.Services.Backups.Impl
{
    /// <summary>
    /// Backs up, restores, copies and drops SQL Server databases through SMO. Backup files are named
    /// database[_postfix]_fileversion.bak, so files made by an earlier program version can be found
    /// and deleted.
    /// </summary>
    public class DatabaseBackupService : IDatabaseBackupService
    {
        private const string cDbNameSeparator = "_";
        private const string cDbCopyPostfix = "Copy";
        private const string cBackupExtension = ".bak";

        /// <summary>
        /// Cached on the first read of FileVersion; the value both names new backups and tells old
        /// ones apart.
        /// </summary>
        private string fileVersion;

        public string FileVersion
        {
            get
            {
                if (fileVersion == null)
                {
                    // GetEntryAssembly returns null when no managed entry point started the
                    // process, so the executing assembly is the fallback.
                    var assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
                    fileVersion = FileVersionInfo.GetVersionInfo(assembly.Location).FileVersion ?? "0.0.0.0";
                }
                return fileVersion;
            }
        }

        public string CopyDatabase(DatabaseService dbService, string databaseName, string copyDbNamePostfix)
        {
            // A null or empty postfix gives the default: copying "Sales" with no postfix creates
            // the database "Sales_Copy".
            var postfix = string.IsNullOrEmpty(copyDbNamePostfix) ? cDbCopyPostfix : copyDbNamePostfix;
            var server = dbService.GetServer();
            var copyName = databaseName + cDbNameSeparator + postfix;
            var backupFilePath = Path.Combine(server.BackupDirectory, GetBackupFileName(databaseName, postfix));

            // This runs before the try, so if the backup fails there is no file to delete and the
            // exception reaches the caller.
            BackupDatabase(server, databaseName, backupFilePath);
            try
            {
                // Dropping an existing copy also closes its open connections, which would
                // otherwise keep the restore from taking that database.
                if (server.Databases.Contains(copyName))
                {
                    DropDatabase(server, copyName);
                }
                // Relocation is needed because the backup records the source database's file
                // paths, which the source is still using.
                RestoreDatabaseBackup(server, copyName, backupFilePath, true);
            }
            finally
            {
                // The temporary backup is removed whether or not the restore succeeded.
                DeleteBackupfile(backupFilePath);
            }
            return copyName;
        }

        /// <summary>
        /// Copies a backup that the server wrote into the document manager's root folder (used when
        /// the server is another machine) to the chosen folder.
        /// </summary>
        public void CopyBackupFile(string folder, string fileNameWithExtension)
        {
            var source = Path.Combine(SystemManager.RootFolderPathForDocumentManager, fileNameWithExtension);
            // Overwrite is true, so a file of the same name in the target folder is replaced.
            File.Copy(source, Path.Combine(folder, fileNameWithExtension), true);
        }

        public void DropDatabase(Server serverConnection, string databaseName)
        {
            // KillDatabase closes the other connections to the database before dropping it.
            serverConnection.KillDatabase(databaseName);
        }

        public string BackupDatabase(DatabaseService db)
        {
            var server = db.GetServer();
            // No postfix here, e.g. Sales_2.1.0.0.bak; Initialize in the overload below overwrites
            // an earlier file of that name.
            var backupFilePath = Path.Combine(server.BackupDirectory, GetBackupFileName(db.DatabaseName));
            BackupDatabase(server, db.DatabaseName, backupFilePath);
            // Stored so RestoreDatabaseBackup(db) and DeletePreviousVersionBackupfiles(db) can
            // find this file later.
            db.BackupFilePath = backupFilePath;
            return backupFilePath;
        }

        public void BackupDatabase(Server serverConnection, string databaseName, string backupFilePath,
            PercentCompleteEventHandler percentCompleteHandler = null)
        {
            // CopyOnly keeps this backup out of the server's regular backup sequence, so later
            // differential or log backups are not based on it; Initialize overwrites the backup
            // sets already in the file instead of appending.
            var backup = new Backup
            {
                Action = BackupActionType.Database,
                Database = databaseName,
                Initialize = true,
                CopyOnly = true
            };
            backup.Devices.AddDevice(backupFilePath, DeviceType.File);
            if (percentCompleteHandler != null)
            {
                // The handler receives SMO progress events while SqlBackup runs; SqlBackup returns
                // only when the backup has ended.
                backup.PercentComplete += percentCompleteHandler;
            }
            backup.SqlBackup(serverConnection);
        }

        /// <summary>
        /// Restores the database from its BackupFilePath over itself; the service's own connection
        /// holds single-user mode meanwhile and moves to master so the restore can take the database.
        /// </summary>
        public void RestoreDatabaseBackup(DatabaseService db)
        {
            var server = db.GetServer();
            db.SetSingleUserMode();
            try
            {
                server.ConnectionContext.SqlConnectionObject.ChangeDatabase("master");
                // withRelocate is false: the database goes back onto its own files, so the paths
                // recorded in the backup are used as they are.
                RestoreDatabaseBackup(server, db.DatabaseName, db.BackupFilePath, false);
            }
            finally
            {
                // Runs even when the restore throws, so the database is not left in single-user
                // mode.
                db.SetMultiUserMode();
            }
        }

        public void RestoreDatabaseBackup(Server serverConnection, string databaseName, string backupFilePath, bool withRelocate)
        {
            var restore = new Restore
            {
                Action = RestoreActionType.Database,
                Database = databaseName,
                ReplaceDatabase = true
            };
            restore.Devices.AddDevice(backupFilePath, DeviceType.File);
            if (withRelocate)
            {
                AddDbRelocationParams(restore, serverConnection, databaseName);
            }
            restore.SqlRestore(serverConnection);
        }

        public void RestoreDatabaseBackup(string serverName, string databaseName, string backupFilePath, bool withRelocate)
        {
            // Builds a new SMO Server for the name instead of reusing a DatabaseService
            // connection.
            RestoreDatabaseBackup(new Server(serverName), databaseName, backupFilePath, withRelocate);
        }

        /// <summary>
        /// Moves each file of the backup to the server's default data/log folder under the new
        /// database's name, so a copy does not overwrite the files of the database it came from.
        /// </summary>
        private void AddDbRelocationParams(Restore restore, Server serverConnection, string databaseName)
        {
            // An empty default data folder setting falls back to the folder of master's data file;
            // the log folder is chosen the same way on the next line.
            var dataFolder = string.IsNullOrEmpty(serverConnection.Settings.DefaultFile) ? serverConnection.Information.MasterDBPath : serverConnection.Settings.DefaultFile;
            var logFolder = string.IsNullOrEmpty(serverConnection.Settings.DefaultLog) ? serverConnection.Information.MasterDBLogPath : serverConnection.Settings.DefaultLog;

            var fileIndex = 0;
            // ReadFileList returns the files recorded in the backup, one row each, with
            // LogicalName and Type ("L" marks a log).
            foreach (DataRow row in restore.ReadFileList(serverConnection).Rows)
            {
                var logicalName = (string)row["LogicalName"];
                var isLog = string.Equals((string)row["Type"], "L", StringComparison.OrdinalIgnoreCase);
                // Only data files advance fileIndex. Example for SalesCopy with rows data, log,
                // data: SalesCopy.mdf, SalesCopy_log.ldf, SalesCopy_1.ndf.
                var suffix = fileIndex == 0 || isLog ? string.Empty : cDbNameSeparator + fileIndex;
                var physicalName = isLog
                    ? Path.Combine(logFolder, databaseName + "_log.ldf")
                    : Path.Combine(dataFolder, databaseName + suffix + (fileIndex == 0 ? ".mdf" : ".ndf"));
                restore.RelocateFiles.Add(new RelocateFile(logicalName, physicalName));
                if (!isLog)
                {
                    fileIndex++;
                }
            }
        }

        public void DeleteBackupfile(string backupFilePath)
        {
            // A missing file is skipped without error, so callers may pass a path that was never
            // written.
            if (File.Exists(backupFilePath))
            {
                File.Delete(backupFilePath);
            }
        }

        public void DeletePreviousVersionBackupfiles(DatabaseService dbService)
        {
            // Uses the folder of the last backup when one is known, otherwise the server's backup
            // directory.
            var directory = string.IsNullOrEmpty(dbService.BackupFilePath)
                ? dbService.GetServer().BackupDirectory
                : Path.GetDirectoryName(dbService.BackupFilePath);
            DeletePreviousVersionBackupfiles(directory, dbService.DatabaseName);
        }

        public void DeletePreviousVersionBackupfiles(string backupDirectoryPath, string databaseName)
        {
            // The pattern database_*.bak also matches copy backups such as Sales_Copy_2.0.0.0.bak,
            // so old copies go too; files of the current version are kept.
            foreach (var file in GetBackupfiles(backupDirectoryPath, databaseName).Where(IsPreviousVersion))
            {
                DeleteBackupfile(file);
            }
        }

        public string GetBackupFileName(string dbName, string copyDbNamePostfix = "")
        {
            var name = string.IsNullOrEmpty(copyDbNamePostfix) ? dbName : dbName + cDbNameSeparator + copyDbNamePostfix;
            return name + cDbNameSeparator + FileVersion + cBackupExtension;
        }

        private string[] GetBackupfiles(string backupDirectoryPath, string databaseName)
        {
            if (!Directory.Exists(backupDirectoryPath))
            {
                // A missing folder means there is nothing to delete.
                return new string[0];
            }
            return Directory.GetFiles(backupDirectoryPath, databaseName + cDbNameSeparator + "*" + cBackupExtension);
        }

        /// <summary>
        /// A backup file belongs to an earlier version when the version at the end of its name is
        /// not this program's file version.
        /// </summary>
        private bool IsPreviousVersion(string backupFilePath)
        {
            var name = Path.GetFileNameWithoutExtension(backupFilePath);
            var separatorIndex = name.LastIndexOf(cDbNameSeparator, StringComparison.Ordinal);
            return separatorIndex >= 0 && name.Substring(separatorIndex + 1) != FileVersion;
        }
    }
}
