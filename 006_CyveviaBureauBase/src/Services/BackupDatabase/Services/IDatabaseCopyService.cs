/*
 * Declares database copy operations. The main one is an async backup that reports through an SMO
 * PercentCompleteEventHandler and takes an optional anonymize callback. The others cover dropping
 * a database, rewriting a connection string for a new database name, creating an SMO server, and
 * path checks.
 */
using System;
using System.Threading.Tasks;
using Cyvevia.Bureau.Data.Services.Backups.Impl;
using Microsoft.SqlServer.Management.Smo;

namespace Cyvevia.Bureau.Base.Services.BackupDatabase.Services
{
    using Server = Microsoft.SqlServer.Management.Smo.Server;

    public interface IDatabaseCopyService
    {
        Task<DatabaseService> BackupDatabase(DatabaseService databaseService, string localPath, String fileNameWithExtension, PercentCompleteEventHandler onBackupComplete, Func<DatabaseService, Task> anonymizeDbAction = null);
        void DropDatabase(DatabaseService ds);
        String GetConnectionStringForDatabase(String connectionString, String newDbName, int connectTimeout = -1);
        Server CreateServerConnection(String connectionString);
        bool CheckWriteAccessToDirectory(string path);
        bool IsValidPathAndFilename(string filePathToCheck);
    }
}
