/*
 * Drives the database backup screen: the user picks a target folder, which is write-tested, edits
 * a file name, and then starts an asynchronous SQL Server backup through SMO. If the SQL Server
 * reports the same NetBIOS name as this machine, the .bak file is written straight into the chosen
 * folder. Otherwise it goes to the document manager root folder, and once the server reports 100
 * percent a BackgroundWorker copies it to the chosen folder and deletes the server copy. The
 * backup and worker fields are shared with both command predicates, which disable the commands
 * while either is running. Completion and error dialogs are marshalled to the UI thread through
 * the application dispatcher.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Threading;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Tasks.Registry;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using DialogService = Cyvevia.Base.Services.DialogService;

namespace Cyvevia.Bureau.Base.Modules.DatabaseAdministrationModule.ViewModel.Impl
{
    public class BackupDatabaseVM : IBackupDatabaseVM
    {
        /// <summary>
        /// The bound values and commands come from the configurator. The default file name joins a
        /// resource prefix with the current time, formatted by a resource pattern; the .bak
        /// extension is added only when the backup runs. The invalid-character arrays are static,
        /// so every new instance refills them for IsValidPathAndFilename.
        /// </summary>
        public BackupDatabaseVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            this.SelectedPath = configurator.Create<string>();
            this.FileName = configurator.Create<string>();
            this.BackupProgressB = configurator.Create<int>();
            this.FileName.Value = string.Format("{0} {1}", Properties.ResourcesBureauBase.Database_Backup_App, string.Format(Properties.ResourcesBureauBase.Date_Format_Long_With_Dashes, DateTime.Now));
            this.OpenFileDialogCommand = configurator.CreateCommand(OpenFileDialog, CanOpenFileDialog);
            this.StartBackupDatabaseCommand = configurator.CreateCommand(BackupDatabase, CanStartBackupDatabase);

            invalidFilenameChars = Path.GetInvalidFileNameChars();
            invalidPathChars = Path.GetInvalidPathChars();
        }

        public IBoundProperty<string> SelectedPath { get; set; }

        public IBoundProperty<string> FileName { get; set; }

        public IBoundProperty<int> BackupProgressB { get; set; }

        public ICommand OpenFileDialogCommand { get; set; }

        public ICommand StartBackupDatabaseCommand { get; set; }

        /// <summary>
        /// Blocks folder changes while the SMO backup reports InProgress or the copy worker is
        /// busy. Both fields are null until the first backup, so the command starts out enabled.
        /// </summary>
        private bool CanOpenFileDialog()
        {
            if (this.backup != null && this.backup.AsyncStatus.ExecutionStatus == ExecutionStatus.InProgress)
            {
                return false;
            }
            if (this.backgroundWorker != null && this.backgroundWorker.IsBusy)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Requires a folder and a file name. It rejects a file name that holds any character the
        /// platform disallows in file names or paths, then applies the same busy checks as
        /// CanOpenFileDialog.
        /// </summary>
        private bool CanStartBackupDatabase()
        {
            if (string.IsNullOrEmpty(SelectedPath.Value) || string.IsNullOrEmpty(FileName.Value))
            {
                return false;
            }

            if (!IsValidPathAndFilename(FileName.Value))
            {
                return false;
            }
            if (this.backup != null && this.backup.AsyncStatus.ExecutionStatus == ExecutionStatus.InProgress)
            {
                return false;
            }
            if (this.backgroundWorker != null && this.backgroundWorker.IsBusy)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The chosen folder is kept only if CheckWriteAccessToDirectory passes. Otherwise
        /// SelectedPath keeps its earlier value and a message is shown. Cancelling the dialog
        /// changes nothing.
        /// </summary>
        private void OpenFileDialog()
        {
            var folderBrowser = new FolderBrowserDialog();
            folderBrowser.ShowNewFolderButton = true;
            var result = folderBrowser.ShowDialog();

            if (result == DialogResult.OK)
            {
                if (CheckWriteAccessToDirectory(folderBrowser.SelectedPath))
                {
                    SelectedPath.Value = folderBrowser.SelectedPath;
                }
                else
                {
                    DialogService.DialogProvider.MessageBox.Ok.Show(Properties.ResourcesBureauBase.No_Write_Rights_in_Folder_Choose_Another_Place, 
                        Properties.ResourcesBureauBase.Write_Access_Missing);
                }
            }
        }

        /// <summary>
        /// Returns true only when two checks pass. A test file must be created in the folder, and
        /// the folder's ACL, read over explicit and inherited rules keyed by SID, must have an
        /// Allow rule covering every Write bit and no Deny rule covering every Write bit. For
        /// example, one Allow Write rule plus one Deny Write rule gives false.
        /// </summary>
        private bool CheckWriteAccessToDirectory(string path)
        {
            var writeAllow = false;
            var writeDeny = false;
            var fileName = "";
            DirectorySecurity accessControlList;
            try
            {
                // A drive root such as C:\ is refused before any file is written.
                if (path.EndsWith(":\\\\") || path.EndsWith(":\\"))
                {
                    return false;
                }
                // Any failure while reading the ACL or writing the test file lands in the catch
                // and returns false.
                fileName = path + "\\testingtesting.txt";
                accessControlList = Directory.GetAccessControl(path);

                using (var fs = new FileStream(fileName, FileMode.Create))
                using (var writer = new StreamWriter(fs)) writer.WriteLine("sometext");
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // This runs on every exit from the try, including the early return and the catch,
                // so a created test file is removed on each of those exits.
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
            }

            if (accessControlList == null)
            {
                return false;
            }
            var accessRules = accessControlList.GetAccessRules(true, true, typeof(SecurityIdentifier));
            if (accessRules == null)
            {
                return false;
            }

            foreach (FileSystemAccessRule rule in accessRules)
            {
                // A rule counts only if its rights contain all bits of FileSystemRights.Write; a
                // rule granting only part of them is skipped.
                if ((FileSystemRights.Write & rule.FileSystemRights) != FileSystemRights.Write) continue;
                if (rule.AccessControlType == AccessControlType.Allow)
                {
                    writeAllow = true;
                }
                else if (rule.AccessControlType == AccessControlType.Deny)
                {
                    writeDeny = true;
                }
            }
            // A Deny rule overrides any number of Allow rules, and with no Allow rule the result
            // is false even without a Deny.
            if (writeAllow)
            {
                return !writeDeny;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Builds and starts the SMO backup and returns once SqlBackupAsync has started. Progress
        /// and completion then arrive through the PercentComplete handler attached below.
        /// </summary>
        private void BackupDatabase()
        {
            var mediapathToServer = Cyvevia.Bureau.Data.Services.SystemManager.RootFolderPathForDocumentManager;
            var mediaPath = this.SelectedPath.Value;
            var backfilename = this.FileName.Value + ".bak";

            DialogService.DialogProvider.MessageBox.YesNoDialogResult result;
            // The existence check looks in the chosen folder even when the server will write
            // elsewhere first. Declining the overwrite prompt stops before any connection is made.
            if (File.Exists(mediaPath + "\\" + this.FileName.Value + ".bak"))
            {
                result = DialogService.DialogProvider.MessageBox.YesNo.Show(Properties.ResourcesBureauBase.A_File_With_The_Same_Name_Exists_Do_You_Want_To_Over_Write, Properties.ResourcesBureauBase.File_With_Same_Name, DialogService.DialogProvider.MessageBox.YesNoDialogResult.Yes);
                if (result != DialogService.DialogProvider.MessageBox.YesNoDialogResult.Yes)
                {
                    return;
                }
            }
            
            try
            {
                var server = CreateServerConnection();
                string backupFolderPath;
                // Comparing the server's physical NetBIOS name with this machine's name decides
                // the target. A match lets the server write directly into the user's folder;
                // otherwise it writes to the document manager root.
                if (server.ComputerNamePhysicalNetBIOS == Environment.MachineName)
                {
                    backupFolderPath = mediaPath;
                }
                else
                {
                    backupFolderPath = mediapathToServer; 
                }

                string source;

                // The context is needed only for the source database name and is disposed right
                // after reading it.
                using (IBureauDbContext bureauDbContext = configurator.Resolve<IBureauDbContext>())
                {
                    source = bureauDbContext.SourceDatabaseName;
                }

                this.backup = new Backup
                    {
                        Action = BackupActionType.Database,
                        Database = source
                    };

                var backupDevice = new BackupDeviceItem(backupFolderPath + "\\" + backfilename, DeviceType.File);
                this.backup.Devices.Add(backupDevice);
                // Incremental false requests a full backup. Initialize true makes the backup
                // overwrite existing backup sets in the file instead of appending to them.
                this.backup.Incremental = false;
                this.backup.Initialize = true;

                // The handler chosen here decides the rest of the flow. The local handler reports
                // progress directly and shows the completion dialog at 100 percent, while
                // BackupStatusServer defers completion until the copy has finished.
                if (backupFolderPath == mediaPath)
                {
                    this.backup.PercentComplete +=
                        delegate(object o, PercentCompleteEventArgs e)
                            {
                                this.BackupProgressB.Value = e.Percent;
                                if (e.Percent == 100 && ((Backup)o).AsyncStatus.LastException == null)
                                {
                                    ShowCompleteDialog();
                                }

                                // When SMO reports an error, the handler throws on the thread that
                                // raised the event, wrapping the reported exception.
                                if (((Backup)o).AsyncStatus.LastException != null)
                                {
                                    throw new Exception("Error when creating backupfile.", ((Backup)o).AsyncStatus.LastException);
                                }
                            };
                }
                else
                {
                    this.backup.PercentComplete +=
                        new PercentCompleteEventHandler(BackupStatusServer);
                }

                this.backup.SqlBackupAsync(server);
            }
            catch (FailedOperationException exception)
            {
                var message = "";
                if (exception.InnerException != null)
                {
                    if (exception.InnerException.ToString().Contains("Cannot open backup device"))
                    {
                        message = Properties.ResourcesBureauBase.Missing_Writing_Access_To_Disc;
                    }
                    if (exception.InnerException.ToString().Contains("Failed to connect to server"))
                    {
                        message = Properties.ResourcesBureauBase.Cannot_Connect_To_Database;
                    }
                }
                DialogService.DialogProvider.MessageBox.Ok.Show(message, Properties.ResourcesBureauBase.Error_When_Creating_Backup_File);
            }
            catch (Exception exception)
            {
                // Only a registry read denied with error 5 becomes the administrator-rights
                // message; every other failure is rethrown, wrapped with the localized error
                // title.
                if (exception.InnerException != null && exception.InnerException.ToString().Contains("xp_regread() returned error 5, 'Access is denied.'"))
                {
                    var message = Properties.ResourcesBureauBase.Missing_Access_To_Create_Backup_Need_To_Be_Admin;
                    DialogService.DialogProvider.MessageBox.Ok.Show(message, Properties.ResourcesBureauBase.Error_When_Creating_Backup_File);
                }
                else
                {
                    throw new Exception(Properties.ResourcesBureauBase.Error_When_Creating_Backup_File, exception);
                }
            }
        }

        /// <summary>
        /// Server-side progress is shifted down by 30 so the copy can fill the rest of the bar. At
        /// 100 percent the bar shows 70; CopyFile raises it to 80 before copying and 90 afterwards,
        /// then sets it to 100.
        /// </summary>
        private void BackupStatusServer(object obj, PercentCompleteEventArgs e)
        {
            this.BackupProgressB.Value = e.Percent - 30;
            // A new worker is assigned on each progress event, but only the one created at 100
            // percent gets handlers and is started. That is the worker the command predicates see
            // during the copy.
            this.backgroundWorker = new BackgroundWorker();

            if (e.Percent == 100)
            {
                this.backgroundWorker.DoWork +=
                    delegate
                        {
                            ThreadCurrentCulturesHelper.SetCultures(ThreadCurrentCulturesHelper.CultureName);
                            CopyFile();
                        };
                this.backgroundWorker.RunWorkerCompleted +=
                    delegate(object sender, RunWorkerCompletedEventArgs args)
                        {
                            // A successful copy has already shown its own completion dialog inside
                            // CopyFile, so only errors are handled here.
                            if (args.Error == null)
                            {
                                return;
                            }
                            // For a failed File.Copy, CopyFile's wrapper puts the original
                            // exception in InnerException, so its message is shown rather than the
                            // wrapper's generic text.
                            var message = args.Error.InnerException != null ? args.Error.InnerException.Message : args.Error.Message;
                            // This handler belongs to a worker started from the SMO progress
                            // event, so the dialog is sent to the UI thread through the
                            // dispatcher.
                            System.Windows.Application.Current.Dispatcher.Invoke(DispatcherPriority.Background, new Action(() =>
                                {
                                    DialogService.DialogProvider.MessageBox.Ok.Show(message, Properties.ResourcesBureauBase.Error_When_Creating_Backup_File);
                                }));
                        };
                this.backgroundWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Copies the server-written .bak from the document manager root into the chosen folder,
        /// overwriting any file already there. The server copy is then deleted whether or not the
        /// copy succeeded. A failed copy is rethrown wrapped, which skips the completion dialog and
        /// leaves the worker's completed handler to report the error.
        /// </summary>
        private void CopyFile()
        {
            var mediaPathToServer = Cyvevia.Bureau.Data.Services.SystemManager.RootFolderPathForDocumentManager + "\\" + FileName.Value + ".bak";
            var mediPath = SelectedPath.Value + "\\" + FileName.Value + ".bak";
            
            try
            {
                this.BackupProgressB.Value += 10;
                File.Copy(mediaPathToServer, mediPath, true);
            }
            catch (Exception exception)
            {
                throw new Exception("Error when copying file.", exception);
            }
            finally
            {
                this.BackupProgressB.Value = this.BackupProgressB.Value + 10;
                if (File.Exists(mediaPathToServer))
                {
                    File.Delete(mediaPathToServer);
                }
            }
            this.BackupProgressB.Value = 100;
            
            ShowCompleteDialog();
        }

        /// <summary>
        /// Called from the SMO progress thread or from the copy worker, so the message box is
        /// invoked on the UI dispatcher. The path shown is rebuilt from the current SelectedPath
        /// and FileName values.
        /// </summary>
        private void ShowCompleteDialog()
        {
            System.Windows.Application.Current.Dispatcher.Invoke(DispatcherPriority.Background, new Action(() =>
                {
                    DialogService.DialogProvider.MessageBox.Ok.Show(
                        string.Format(Properties.ResourcesBureauBase.Backup_Of_Database_Finished_And_Saved_In_X, (this.SelectedPath.Value + "\\" + this.FileName.Value + ".bak")), 
                        Properties.ResourcesBureauBase.Databasebackup);
                }));
        }

        /// <summary>
        /// The SMO Server wraps a SqlConnection built from the connection string returned by the
        /// import task; the connection is not opened in this method.
        /// </summary>
        private Server CreateServerConnection()
        {
            var connectionString = configurator.Resolve<IGetImportSqlConnectionStringTask>().Do();
            var sqlConnection = new System.Data.SqlClient.SqlConnection(connectionString);
            ServerConnection sc = new ServerConnection(sqlConnection);
            var serverContext = new Server(sc);
            return serverContext;
        }

        private static char[] invalidFilenameChars;
        private static char[] invalidPathChars;

        private ISetupConfigurator configurator;

        private Backup backup;
        private BackgroundWorker backgroundWorker;

        /// <summary>
        /// Its one caller passes FileName.Value, not a full path. It returns false at the first
        /// character from either invalid list found in the string. An empty string passes, but
        /// CanStartBackupDatabase rejects empty names before calling it.
        /// </summary>
        private static bool IsValidPathAndFilename(string filePathToCheck)
        {
            for (var index = 0; index < invalidFilenameChars.Length; index++)
            {
                var illegal = invalidFilenameChars[index];
                var contains = filePathToCheck.Contains(illegal.ToString());

                if (contains)
                {
                    return false;
                }
            }
            for (var index = 0; index < invalidPathChars.Length; index++)
            {
                var illegal = invalidPathChars[index];
                var contains = filePathToCheck.Contains(illegal.ToString());

                if (contains)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
