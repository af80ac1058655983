/*
 * Drives a database backup screen through bound properties for the target folder, backup file
 * names and options, plus two commands whose availability depends on those values and on whether
 * work is running. Starting a backup validates the folder and backs up the main database through
 * the copy service. When the second database is included, it is backed up next. If anonymization
 * is chosen, a step is passed that may make the service return a different database, which is
 * dropped afterwards when requested. SMO progress events update the progress value and append
 * completion messages; for a remote server the file is then copied on a background worker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Data.SqlClient;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Windows.Forms;
using DevExpress.Xpf.Core;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.Anonymization;
using Cyvevia.Bureau.Base.Services.BackupDatabase.Services;
using Cyvevia.Bureau.Base.Services.DbConnection.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.Anonymization.Tasks.Impl;
using Cyvevia.Bureau.Base.Services.Anonymization.Models;
using Cyvevia.Bureau.Base.Services.BackupDatabase.Constants;
using Cyvevia.Bureau.Data.Services.Backups;
using Cyvevia.Bureau.Data.Services.Backups.Impl;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using MessageBox = System.Windows.MessageBox;

namespace Cyvevia.Bureau.Base.Services.BackupDatabase.ViewModels.Impl
{
    public class BackupDatabaseVM : IBackupDatabaseVM
    {
        private readonly ISetupConfigurator configurator;

        private readonly IDatabaseBackupService _databaseBackupService;
        private readonly IDatabaseCopyService _databaseCopyService;
        private BureauDbAnonymizationTask _bureauDbAnonymizationTask;
        private TimeViewDbAnonymizationTask _timeViewDbAnonymizationTask;
        private BureauTimeParametersObj _bureauTimeParameters;
        private IAnonymizerService anonymizerService;

        private Backup backup;
        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// Maps a database name, with the "_anonymized" suffix when anonymizing, to its backup file
        /// name with extension; OnBackupProgress looks entries up by the name the SMO backup
        /// reports, so a missing key throws from the dictionary indexer.
        /// </summary>
        private IDictionary<string, string> backupFileNames = new Dictionary<string, string>();

        public BackupDatabaseVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;

            // All bound properties are created here before any of them is written, since the lines
            // below and the callbacks set their values.
            SelectedPath = configurator.Create<string>();
            BureauDatabaseFileNameB = configurator.Create<string>();
            MessageB = configurator.Create<string>();
            ErrorMessageB = configurator.Create<string>();
            BureauTimeDatabaseFileNameB = configurator.Create<string>();
            BackupProgressB = configurator.Create<int>();
            BureauTimeDatabaseFileNameVisibleB = configurator.Create<Visibility>();

            IsTimeViewBeingUsedB = configurator.Create<bool>();
            IsIncludeBureauTimeDatabaseB = configurator.Create<bool>();

            AnonymizeDatabaseB = configurator.Create<bool>();
            IsUseCountrySpecificNamesB = configurator.Create<bool>();
            DeleteAnonymizedDbCopyB = configurator.Create<bool>();

            WorkInProgress = configurator.Create<bool>(false);
            SetFocusOnSelectedPathB = configurator.Create<bool>();
            ShowAnonymizationAbility = configurator.Create<Visibility>(Visibility.Visible);

            // Anonymization, country-specific names and dropping the anonymized copy start
            // switched on; setting AnonymizationEnabled to false later clears only
            // AnonymizeDatabaseB.
            AnonymizeDatabaseB.Value = true;
            IsUseCountrySpecificNamesB.Value = true;
            DeleteAnonymizedDbCopyB.Value = true;

            DatabaseAnonymizationStatus = new AnonymizationStatus();
            DatabaseAnonymizationStatus.Init(configurator);

            // Default names put the date and the short time with colons removed after the prefix,
            // so a time shown as 14:05 becomes 1405; the exact text depends on the current
            // culture.
            var dateValue = string.Format(ResourcesBureauBase.Date_Format_Long_With_Dashes, DateTime.Now);
            var timeValue = DateTime.Now.ToShortTimeString().Replace(":", "");
            BureauDatabaseFileNameB.Value = $"{ResourcesBureauBase.Database_Backup_App} {dateValue} {timeValue}";
            BureauTimeDatabaseFileNameB.Value = $"{ResourcesBureauBase.TimeView_Database_Backup_App} {dateValue} {timeValue}";

            OpenFileDialogCommand = configurator.CreateCommand(OpenFileDialog, CanOpenFileDialog);
            StartBackupDatabaseCommand = configurator.CreateCommand(BackupDatabaseCommandExecute, CanStartBackupDatabase);

            // Runs before the command reads the connection strings from
            // SqlServerConnectionService.
            SqlServerConnectionService.InitBureau();
            _databaseBackupService = configurator.Resolve<IDatabaseBackupService>();
            _databaseCopyService = configurator.Resolve<IDatabaseCopyService>();

            _bureauDbAnonymizationTask = new BureauDbAnonymizationTask(configurator);
            _timeViewDbAnonymizationTask = new TimeViewDbAnonymizationTask(configurator);

            anonymizerService = configurator.Resolve<IAnonymizerService>();

            // The callback keeps the second file name's visibility in step with later changes, and
            // the direct call applies the current value once.
            IsIncludeBureauTimeDatabaseB.After = x => { AfterIncludeBureauTime(); };
            AfterIncludeBureauTime();
        }

        public AnonymizationStatus DatabaseAnonymizationStatus { get; set; }

        /// <summary>
        /// Assigning non-null parameters marks TimeView as in use and preselects including its
        /// database; assigning null clears both flags.
        /// </summary>
        public BureauTimeParametersObj BureauTimeParameters
        {
            private get
            {
                return _bureauTimeParameters;
            }
            set
            {
                IsTimeViewBeingUsedB.Value = value != null;
                IsIncludeBureauTimeDatabaseB.Value = IsTimeViewBeingUsedB.Value;

                _bureauTimeParameters = value;
            }
        }

        /// <summary>
        /// Read back from the visibility of the anonymization controls; switching them off also
        /// turns anonymization off, but switching them on does not turn it back on.
        /// </summary>
        public bool AnonymizationEnabled
        {
            get
            {
                return ShowAnonymizationAbility.Value== Visibility.Visible;
            }
            set
            {
                ShowAnonymizationAbility.Value = value ? Visibility.Visible : Visibility.Collapsed;

                if (!value)
                {
                    AnonymizeDatabaseB.Value = false;
                }
            }
        }

        public IBoundProperty<Visibility> ShowAnonymizationAbility { get; set; }
        public IBoundProperty<bool> WorkInProgress { get; set; }
        public IBoundProperty<string> SelectedPath { get; set; }
        public IBoundProperty<string> BureauDatabaseFileNameB { get; set; }
        public IBoundProperty<int> BackupProgressB { get; set; }

        public IBoundProperty<bool> IsTimeViewBeingUsedB { get; set; }
        public IBoundProperty<bool> IsIncludeBureauTimeDatabaseB { get; set; }
        public IBoundProperty<string> BureauTimeDatabaseFileNameB { get; set; }
        public IBoundProperty<Visibility> BureauTimeDatabaseFileNameVisibleB { get; set; }

        public IBoundProperty<bool> AnonymizeDatabaseB { get; set; }
        public IBoundProperty<bool> IsUseCountrySpecificNamesB { get; set; }
        public IBoundProperty<bool> DeleteAnonymizedDbCopyB { get; set; }


        public ICommand OpenFileDialogCommand { get; set; }
        public ICommand StartBackupDatabaseCommand { get; set; }

        public IBoundProperty<string> MessageB { get; set; }
        public IBoundProperty<string> ErrorMessageB { get; set; }
        public IBoundProperty<bool> SetFocusOnSelectedPathB { get; set; }

        private void AfterIncludeBureauTime()
        {
            BureauTimeDatabaseFileNameVisibleB.Value = IsIncludeBureauTimeDatabaseB.Value
                ? Visibility.Visible
                : Visibility.Collapsed;
        }

        private bool CanOpenFileDialog()
        {
            return !IsWorkInProgress();
        }

        /// <summary>
        /// Requires a non-empty, valid main file name, a valid second name only when that database
        /// is included, and no running work; the folder is checked when the command runs instead.
        /// </summary>
        private bool CanStartBackupDatabase()
        {
            if (string.IsNullOrEmpty(BureauDatabaseFileNameB.Value))
                return false;

            if (!_databaseCopyService.IsValidPathAndFilename(BureauDatabaseFileNameB.Value))
                return false;

            if (IsIncludeBureauTimeDatabaseB.Value && !_databaseCopyService.IsValidPathAndFilename(BureauTimeDatabaseFileNameB.Value))
                return false;

            if (IsWorkInProgress())
                return false;

            return true;
        }

        /// <summary>
        /// Work counts as running if the flag is set, an SMO backup reports InProgress, or the
        /// background copy worker is busy.
        /// </summary>
        private bool IsWorkInProgress()
        {
            if (WorkInProgress.Value)
                return true;

            if (backup != null && backup.AsyncStatus.ExecutionStatus == ExecutionStatus.InProgress)
                return true;

            if (backgroundWorker != null && backgroundWorker.IsBusy)
                return true;

            return false;
        }

        private void OpenFileDialog()
        {
            var folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.ShowNewFolderButton = true;
            var result = folderBrowserDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                SelectedPath.Value = folderBrowserDialog.SelectedPath;
                ValidateSelectedPath();
            }
        }

        /// <summary>
        /// Trims the path in place, then needs an existing folder with write access; on failure it
        /// shows a message, raises the focus flag so the view can return to the path box, and
        /// returns false.
        /// </summary>
        private bool ValidateSelectedPath()
        {
            if (SelectedPath.HasValue)
            {
                SelectedPath.Value = SelectedPath.Value.Trim();
            }

            if (!Directory.Exists(SelectedPath.Value))
            {
                MessageBox.Show(ResourcesBureauBase.Enter_A_Valid_Backup_Folder_Path, ResourcesBureauBase.Folder_Is_Missing, 
                    MessageBoxButton.OK);

                SetFocusOnSelectedPathB.Value = true;
                return false;
            }

            if (!_databaseCopyService.CheckWriteAccessToDirectory(SelectedPath.Value))
            {
                MessageBox.Show(ResourcesBureauBase.No_Write_Rights_in_Folder_Choose_Another_Place,
                    ResourcesBureauBase.Write_Access_Missing, 
                    MessageBoxButton.OK);

                SetFocusOnSelectedPathB.Value = true;
                return false;
            }

            return true;

        }

        /// <summary>
        /// The exception handler inside keeps failures from escaping this async void method; they
        /// end up in ErrorMessageB instead.
        /// </summary>
        async private void BackupDatabaseCommandExecute()
        {
            if (!ValidateSelectedPath())
            {
                return;
            }

            MessageB.Value = string.Empty;
            ErrorMessageB.Value = string.Empty;
            DatabaseAnonymizationStatus.Clear();

            // The wait cursor handle is released in the finally block on every path, including the
            // early return.
            var cursorHandle = WaitCursor.Instance.StartTracking();

            try
            {
                WorkInProgress.Value = true;

                var bureauDbService = new DatabaseService(SqlServerConnectionService.BureauDb.ConnectionString);
                DatabaseService bureauTimeDbService = null;

                if (IsIncludeBureauTimeDatabaseB.Value)
                {
                    bureauTimeDbService =
                        new DatabaseService(SqlServerConnectionService.BureauTimeDbBackupAndRestore.ConnectionString);

                    // The second database is only backed up when its server's physical machine
                    // name equals this machine; otherwise the method returns early, and the
                    // finally block still resets the work flag.
                    if (bureauTimeDbService.GetServer().ComputerNamePhysicalNetBIOS != Environment.MachineName)
                    {
                        MessageBox.Show("BureauTime services are not installed on current machine",
                            "BureauTime services error", MessageBoxButton.OK);

                        return;
                    }
                }


                // Checked once on the main database; the result decides anonymization and file
                // naming for both databases.
                var isAlreadyAnonymized = anonymizerService.IsAlreadyAnonymized(bureauDbService.GetSqlConnection());

                // The chosen handler is passed to the backup calls below.
                PercentCompleteEventHandler handler;

                // A local server reports SMO percentages as they are; a remote one shows a shifted
                // value and copies the file over once the backup reaches 100.
                if (bureauDbService.GetServer().ComputerNamePhysicalNetBIOS == Environment.MachineName)
                {
                    handler = OnBackupProgressLocally;
                }
                else
                {
                    handler = OnBackupProgressServer;
                }


                // Cleared on each run so Add does not hit keys left from an earlier backup.
                backupFileNames.Clear();

                var bureauBackupFileNameWithExtension = BureauDatabaseFileNameB.Value + BackupDatabaseConstants.DATABASE_BACKUP_FILE_EXTENSION;
                // For example, with anonymization on and database "Bureau" not yet anonymized, the
                // key becomes "Bureau_anonymized".
                backupFileNames.Add(GetDbName(bureauDbService.DatabaseName, isAlreadyAnonymized), bureauBackupFileNameWithExtension);

                // The anonymization callback is passed only when the option is on and the data is
                // not already anonymized; the cast gives the conditional a common type, because a
                // method group and null have none.
                var anonymizedBureauDbService = await _databaseCopyService.BackupDatabase(bureauDbService,
                    SelectedPath.Value, bureauBackupFileNameWithExtension, handler,
                    AnonymizeDatabaseB.Value && (!isAlreadyAnonymized) ? AnonymizeBureauDb : (Func<DatabaseService, Task>)null);

                if (IsIncludeBureauTimeDatabaseB.Value)
                {
                    var bureauTimeBackupFileNameWithExtension = BureauTimeDatabaseFileNameB.Value + BackupDatabaseConstants.DATABASE_BACKUP_FILE_EXTENSION;
                    backupFileNames.Add(GetDbName(bureauTimeDbService.DatabaseName, isAlreadyAnonymized), bureauTimeBackupFileNameWithExtension);

                    // The TimeView step receives the name of the database returned by the first,
                    // awaited backup, so the main backup must finish first.
                    var anonymizedBureauTimeDbService = await _databaseCopyService.BackupDatabase(bureauTimeDbService,
                        SelectedPath.Value, bureauTimeBackupFileNameWithExtension, handler,
                        AnonymizeDatabaseB.Value && (!isAlreadyAnonymized) ? (ds) => _timeViewDbAnonymizationTask.Do(ds,anonymizedBureauDbService.DatabaseName) : (Func<DatabaseService, Task>)null);

                    // Dropped only when the service returned a database different from the source
                    // one, so the source database itself is never passed here.
                    if (DeleteAnonymizedDbCopyB.Value && anonymizedBureauTimeDbService != bureauTimeDbService)
                        _databaseCopyService.DropDatabase(anonymizedBureauTimeDbService);

                }

                if (DeleteAnonymizedDbCopyB.Value && anonymizedBureauDbService != bureauDbService)
                    _databaseCopyService.DropDatabase(anonymizedBureauDbService);

            }
            catch (Exception exception)
            {
                // Messages are appended, and the finally block reports completion only while this
                // stays empty.
                ErrorMessageB.Value += exception.Message;
            }
            finally
            {
                WorkInProgress.Value = false;

                if (string.IsNullOrEmpty(ErrorMessageB.Value))
                    ShowCompleteMessage("");

                WaitCursor.Instance.Finished(cursorHandle);

                // Makes WPF re-query CanExecute so both commands are enabled again once the work
                // flag is cleared.
                CommandManager.InvalidateRequerySuggested();
            }


        }

        /// <summary>
        /// Adds "_anonymized" only when this run will anonymize; for example, "Bureau" stays
        /// "Bureau" if the data is already anonymized.
        /// </summary>
        private string GetDbName(string origDbName, bool isAlreadyAnonymized)
        {

            return AnonymizeDatabaseB.Value && !isAlreadyAnonymized
                ? $"{origDbName}_anonymized"
                : origDbName;
        }

        private void OnBackupProgressLocally(object obj, PercentCompleteEventArgs e)
        {
            OnBackupProgress(e.Percent, null, obj, e);
        }

        private void OnBackupProgressServer(object obj, PercentCompleteEventArgs e)
        {
            // The bar is shifted down to leave room for the copy step: SMO 50 shows 20 and SMO 100
            // shows 70.
            var ratio = e.Percent - 30;

            Action action = null;
            if (e.Percent == 100)
            {
                action = () =>
                {
                    // The copy runs on a BackgroundWorker; while it is busy, IsWorkInProgress
                    // keeps both commands disabled.
                    backgroundWorker = new BackgroundWorker();
                    backgroundWorker.DoWork += (o, be) =>
                    {
                        // Sets the worker thread's cultures before any resource text is formatted
                        // there.
                        ThreadCurrentCulturesHelper.SetCultures(ThreadCurrentCulturesHelper.CultureName);

                        CopyFile(BureauDatabaseFileNameB.Value + BackupDatabaseConstants.DATABASE_BACKUP_FILE_EXTENSION);
                    };

                    backgroundWorker.RunWorkerAsync();
                };
            }

            OnBackupProgress(ratio, action, obj, e);
        }

        /// <summary>
        /// Sets the bar, and at 100 with no error runs the optional copy action before appending
        /// the completion message for the database; any stored SMO exception is rethrown, wrapped
        /// with that database's file name.
        /// </summary>
        private void OnBackupProgress(int progressValue, Action copyFileFromServer, object obj, PercentCompleteEventArgs e)
        {
            BackupProgressB.Value = progressValue;

            if (e.Percent == 100 && ((BackupRestoreBase)obj).AsyncStatus.LastException == null)
            {
                copyFileFromServer?.Invoke();

                ShowCompleteMessage(backupFileNames[((BackupRestoreBase)obj).Database]);
            }

            if (((BackupRestoreBase)obj).AsyncStatus.LastException != null)
            {
                throw new Exception($"Error when creating backupfile {backupFileNames[((BackupRestoreBase)obj).Database]}.", 
                    ((BackupRestoreBase)obj).AsyncStatus.LastException);
            }

        }

        /// <summary>
        /// Called from the worker: the bar moves from 70 to 80 before the copy and to 100 after it.
        /// </summary>
        private void CopyFile(string fileNameWithExtension)
        {
            BackupProgressB.Value += 10;

            _databaseBackupService.CopyBackupFile(SelectedPath.Value, fileNameWithExtension);

            BackupProgressB.Value = 100;

            ShowCompleteMessage(fileNameWithExtension);
        }

        /// <summary>
        /// Each call appends one line, so MessageB collects one entry per finished backup until the
        /// next run clears it.
        /// </summary>
        private void ShowCompleteMessage(string fileNameWithExtension)
        {
            var message = string.Format(ResourcesBureauBase.Backup_Of_Database_Finished_And_Saved_In_X,
                SelectedPath.Value + "\\" + fileNameWithExtension);

            MessageB.Value += message;
            MessageB.Value += Environment.NewLine;
        }

        /// <summary>
        /// Progress is reported into the shared status object, which is cleared at the start of
        /// every run.
        /// </summary>
        private Task AnonymizeBureauDb(DatabaseService ds)
        {
            return _bureauDbAnonymizationTask.Do(ds, DatabaseAnonymizationStatus, 
                IsUseCountrySpecificNamesB.Value);
        }
    }
}
