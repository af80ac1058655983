/*
 * Names the members of a database-backup view model as string constants equal to their
 * identifiers, and wraps eleven of them in WPF PropertyPath objects. The lower-case field names,
 * and the names from CanOpenFileDialog to IsValidPathAndFilename, exist only as strings. Each Path
 * getter builds a new PropertyPath from its constant whenever it is read, so the class holds no
 * state.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.DatabaseAdministrationModule.ViewModel.Impl.Metadata
{
    public static class BackupDatabaseVMMetadata
    {
        /// <summary>
        /// These six lower-case names have no Pascal-case partner and no Path property.
        /// </summary>
        public const string configurator = "configurator";
        public const string backup = "backup";
        public const string backgroundWorker = "backgroundWorker";
        public const string invalidFilenameChars = "invalidFilenameChars";
        public const string invalidPathChars = "invalidPathChars";
        public const string appServices = "appServices";
        /// <summary>
        /// AfterIncludeBureauTime has no Path property, while every constant from SelectedPath to
        /// ErrorMessageB has one.
        /// </summary>
        public const string AfterIncludeBureauTime = "AfterIncludeBureauTime";
        public const string SelectedPath = "SelectedPath";
        public const string BureauDatabaseFileNameB = "BureauDatabaseFileNameB";
        public const string BackupProgressB = "BackupProgressB";
        public const string IsTimeViewBeingUsedB = "IsTimeViewBeingUsedB";
        /// <summary>
        /// IsIncludeBureauTimeDabaseB is spelled this way in both the identifier and the value.
        /// IBackupDatabaseVMMetadata repeats it identically, so both places must change together.
        /// </summary>
        public const string IsIncludeBureauTimeDabaseB = "IsIncludeBureauTimeDabaseB";
        public const string BureauTimeDatabaseFileNameB = "BureauTimeDatabaseFileNameB";
        public const string BureauTimeDatabaseFileNameVisibleB = "BureauTimeDatabaseFileNameVisibleB";
        public const string OpenFileDialogCommand = "OpenFileDialogCommand";
        public const string StartBackupDatabaseCommand = "StartBackupDatabaseCommand";
        public const string MessageB = "MessageB";
        public const string ErrorMessageB = "ErrorMessageB";
        public const string CanOpenFileDialog = "CanOpenFileDialog";
        public const string CanStartBackupDatabase = "CanStartBackupDatabase";
        /// <summary>
        /// OpenFileDialog and OpenFileDialogCommand are separate constants, and only
        /// OpenFileDialogCommand has a Path property.
        /// </summary>
        public const string OpenFileDialog = "OpenFileDialog";
        public const string CheckWriteAccessToDirectory = "CheckWriteAccessToDirectory";
        public const string BackupDatabaseCommandExecute = "BackupDatabaseCommandExecute";
        public const string BackupBureauTimeDatabase = "BackupBureauTimeDatabase";
        public const string BackupBureauDatabase = "BackupBureauDatabase";
        public const string BackupDatabase = "BackupDatabase";
        public const string BackupStatusServer = "BackupStatusServer";
        public const string CopyFile = "CopyFile";
        public const string ShowCompleteDialog = "ShowCompleteDialog";
        public const string CreateServerConnection = "CreateServerConnection";
        public const string IsValidPathAndFilename = "IsValidPathAndFilename";

        /// <summary>
        /// Each Path property name adds Path to its constant's name, which gives SelectedPathPath
        /// for SelectedPath.
        /// </summary>
        public static PropertyPath SelectedPathPath { get { return new PropertyPath(SelectedPath); } }
        public static PropertyPath BureauDatabaseFileNameBPath { get { return new PropertyPath(BureauDatabaseFileNameB); } }
        public static PropertyPath BackupProgressBPath { get { return new PropertyPath(BackupProgressB); } }
        public static PropertyPath IsTimeViewBeingUsedBPath { get { return new PropertyPath(IsTimeViewBeingUsedB); } }
        public static PropertyPath IsIncludeBureauTimeDabaseBPath { get { return new PropertyPath(IsIncludeBureauTimeDabaseB); } }
        public static PropertyPath BureauTimeDatabaseFileNameBPath { get { return new PropertyPath(BureauTimeDatabaseFileNameB); } }
        public static PropertyPath BureauTimeDatabaseFileNameVisibleBPath { get { return new PropertyPath(BureauTimeDatabaseFileNameVisibleB); } }
        public static PropertyPath OpenFileDialogCommandPath { get { return new PropertyPath(OpenFileDialogCommand); } }
        public static PropertyPath StartBackupDatabaseCommandPath { get { return new PropertyPath(StartBackupDatabaseCommand); } }
        public static PropertyPath MessageBPath { get { return new PropertyPath(MessageB); } }
        public static PropertyPath ErrorMessageBPath { get { return new PropertyPath(ErrorMessageB); } }
    }
}
