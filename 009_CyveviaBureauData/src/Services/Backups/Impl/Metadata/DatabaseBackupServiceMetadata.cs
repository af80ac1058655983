using System.Windows;

#pragma warning disable 1591

namespace Cyvevia.Bureau.Data.Services.Backups.Impl.Metadata
{
    /// <summary>Provides meta-information about <see cref="T:Cyvevia.Bureau.Data.Services.Backups.Impl.DatabaseBackupService" />.</summary>
    public static class DatabaseBackupServiceMetadata
    {
        #region Property names

        /// <summary>The name of the <strong>cDbNameSeparator</strong> property.</summary>
        public const string cDbNameSeparator = "cDbNameSeparator";

        /// <summary>The name of the <strong>cDbCopyPostfix</strong> property.</summary>
        public const string cDbCopyPostfix = "cDbCopyPostfix";

        /// <summary>The name of the <strong>fileVersion</strong> property.</summary>
        public const string fileVersion = "fileVersion";

        /// <summary>The name of the <strong>FileVersion</strong> property.</summary>
        public const string FileVersion = "FileVersion";

        /// <summary>The name of the <strong>CopyDatabase()</strong> method.</summary>
        public const string CopyDatabase = "CopyDatabase";

        /// <summary>The name of the <strong>DropDatabase()</strong> method.</summary>
        public const string DropDatabase = "DropDatabase";

        /// <summary>The name of the <strong>BackupDatabase()</strong> method.</summary>
        public const string BackupDatabase = "BackupDatabase";

        /// <summary>The name of the <strong>RestoreDatabaseBackup()</strong> method.</summary>
        public const string RestoreDatabaseBackup = "RestoreDatabaseBackup";

        /// <summary>The name of the <strong>AddDbRelocationParams()</strong> method.</summary>
        public const string AddDbRelocationParams = "AddDbRelocationParams";

        /// <summary>The name of the <strong>CopyBackupFile()</strong> method.</summary>
        public const string CopyBackupFile = "CopyBackupFile";

        /// <summary>The name of the <strong>DeleteBackupfile()</strong> method.</summary>
        public const string DeleteBackupfile = "DeleteBackupfile";

        /// <summary>The name of the <strong>DeletePreviousVersionBackupfiles()</strong> method.</summary>
        public const string DeletePreviousVersionBackupfiles = "DeletePreviousVersionBackupfiles";

        /// <summary>The name of the <strong>GetBackupFileName()</strong> method.</summary>
        public const string GetBackupFileName = "GetBackupFileName";

        /// <summary>The name of the <strong>GetBackupfiles()</strong> method.</summary>
        public const string GetBackupfiles = "GetBackupfiles";

        /// <summary>The name of the <strong>IsPreviousVersion()</strong> method.</summary>
        public const string IsPreviousVersion = "IsPreviousVersion";

        #endregion
        #region Property paths

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>FileVersion</strong>.</summary>
        public static PropertyPath FileVersionPath
        {
            // A fresh PropertyPath is built on every read, so the result is not shared between
            // callers.
            get
            {
                 // Binds the public FileVersion member. The lowercase fileVersion constant in this
                 // class names a different member and must not be passed here.
                 return new PropertyPath(FileVersion);
            }
        }

        #endregion
    }
}
