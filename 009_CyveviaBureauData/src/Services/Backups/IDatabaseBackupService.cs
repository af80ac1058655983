/*
 * Declares database copy, backup, restore and cleanup operations built on the SMO Server type.
 * Most operations come in two forms: one that takes a DatabaseService, and one that takes the
 * server connection or server name, database name and file path directly. CopyDatabase and
 * BackupDatabase(DatabaseService) return strings, while the explicit overloads return nothing.
 * GetBackupFileName builds a file name from a database name and an optional postfix, the same
 * postfix parameter that CopyDatabase receives.
 */
using Microsoft.SqlServer.Management.Smo;
using Cyvevia.Bureau.Data.Services.Backups.Impl;

namespace Cyvevia.Bureau.Data.Services.Backups
{
    public interface IDatabaseBackupService
    {
        string FileVersion { get; }

        string CopyDatabase(DatabaseService dbService, string databaseName, string copyDbNamePostfix);
        void CopyBackupFile(string folder, string fileNameWithExtension);
        void DropDatabase(Server serverConnection, string databaseName);
        string BackupDatabase(DatabaseService db);
        /// <summary>
        /// The progress handler is optional and defaults to null, so callers that pass nothing get
        /// no SMO percent-complete callbacks from this signature.
        /// </summary>
        void BackupDatabase(Server serverConnection, string databaseName, string backupFilePath,
            PercentCompleteEventHandler percentCompleteHandler = null);

        void RestoreDatabaseBackup(DatabaseService db);

        /// <summary>
        /// withRelocate is a plain flag here; the server can be given either as a connected Server
        /// or, in the next overload, as a server name string.
        /// </summary>
        void RestoreDatabaseBackup(Server serverConnection, string databaseName, string backupFilePath, bool withRelocate);
        void RestoreDatabaseBackup(string serverName, string databaseName, string backupFilePath, bool withRelocate);

        void DeleteBackupfile(string backupFilePath);
        void DeletePreviousVersionBackupfiles(DatabaseService dbService);
        void DeletePreviousVersionBackupfiles(string backupDirectoryPath, string databaseName);
        /// <summary>
        /// copyDbNamePostfix is optional, so existing callers that pass only a name still compile.
        /// </summary>
        string GetBackupFileName(string dbName, string copyDbNamePostfix = "");
    }
}
