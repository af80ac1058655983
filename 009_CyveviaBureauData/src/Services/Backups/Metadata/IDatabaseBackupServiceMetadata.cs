using System.Windows;

#pragma warning disable 1591

namespace Cyvevia.Bureau.Data.Services.Backups.Metadata
{
    /// <summary>Provides meta-information about <see cref="T:Cyvevia.Bureau.Data.Services.Backups.IDatabaseBackupService" />.</summary>
    public static class IDatabaseBackupServiceMetadata
    {
        #region Property names

        /// <summary>The name of the <strong>FileVersion</strong> property.</summary>
        public const string FileVersion = "FileVersion";

        /// <summary>The name of the <strong>CopyDatabase()</strong> method.</summary>
        public const string CopyDatabase = "CopyDatabase";

        /// <summary>The name of the <strong>CopyBackupFile()</strong> method.</summary>
        public const string CopyBackupFile = "CopyBackupFile";

        /// <summary>The name of the <strong>DropDatabase()</strong> method.</summary>
        public const string DropDatabase = "DropDatabase";

        /// <summary>The name of the <strong>BackupDatabase()</strong> method.</summary>
        public const string BackupDatabase = "BackupDatabase";

        /// <summary>The name of the <strong>RestoreDatabaseBackup()</strong> method.</summary>
        public const string RestoreDatabaseBackup = "RestoreDatabaseBackup";

        /// <summary>The name of the <strong>DeleteBackupfile()</strong> method.</summary>
        public const string DeleteBackupfile = "DeleteBackupfile";

        /// <summary>The name of the <strong>DeletePreviousVersionBackupfiles()</strong> method.</summary>
        public const string DeletePreviousVersionBackupfiles = "DeletePreviousVersionBackupfiles";

        /// <summary>The name of the <strong>GetBackupFileName()</strong> method.</summary>
        public const string GetBackupFileName = "GetBackupFileName";

        #endregion
        #region Property paths

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>FileVersion</strong>.</summary>
        public static PropertyPath FileVersionPath
        {
            // This is the only path property in this class. Every other constant here names a
            // method, and a method is not a bindable property.
            get
            {
                 // The value "FileVersion" is shared with
                 // DatabaseBackupServiceMetadata.FileVersion, so a rename has to change both
                 // classes together.
                 return new PropertyPath(FileVersion);
            }
        }

        #endregion
    }
}
