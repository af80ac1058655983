/*
 * Repeats six names from BackupDatabaseVMMetadata with identical string values and wraps each one
 * in a PropertyPath that is built anew on every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.DatabaseAdministrationModule.ViewModel.Metadata
{
    public static class IBackupDatabaseVMMetadata
    {
        /// <summary>
        /// The progress, time-view, start-backup command and message names from
        /// BackupDatabaseVMMetadata are not repeated here, so only these six names have a path
        /// through this class.
        /// </summary>
        public const string SelectedPath = "SelectedPath";
        public const string BureauDatabaseFileNameB = "BureauDatabaseFileNameB";
        public const string IsIncludeBureauTimeDabaseB = "IsIncludeBureauTimeDabaseB";
        public const string BureauTimeDatabaseFileNameB = "BureauTimeDatabaseFileNameB";
        public const string BureauTimeDatabaseFileNameVisibleB = "BureauTimeDatabaseFileNameVisibleB";
        public const string OpenFileDialogCommand = "OpenFileDialogCommand";

        /// <summary>
        /// Each getter passes a single property name with no dots or indexers, so the resulting
        /// path addresses one property directly on the binding source.
        /// </summary>
        public static PropertyPath SelectedPathPath { get { return new PropertyPath(SelectedPath); } }
        public static PropertyPath BureauDatabaseFileNameBPath { get { return new PropertyPath(BureauDatabaseFileNameB); } }
        public static PropertyPath IsIncludeBureauTimeDabaseBPath { get { return new PropertyPath(IsIncludeBureauTimeDabaseB); } }
        public static PropertyPath BureauTimeDatabaseFileNameBPath { get { return new PropertyPath(BureauTimeDatabaseFileNameB); } }
        public static PropertyPath BureauTimeDatabaseFileNameVisibleBPath { get { return new PropertyPath(BureauTimeDatabaseFileNameVisibleB); } }
        public static PropertyPath OpenFileDialogCommandPath { get { return new PropertyPath(OpenFileDialogCommand); } }
    }
}
