/*
 * Lists a log folder's files for a dialog, shows the picked file's text and copies it to the
 * clipboard. The constructor reads the folder path through a task resolved from the configurator,
 * takes the optional filter and day window from appSettings, and then fills the list. Filling
 * selects the newest file, and the selection setter reads that file into FileContents, which the
 * clipboard command uses. Ok only asks the host to close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Controls.LogViewer.Tasks;
using Cyvevia.Bureau.Base.Modules.SupportTabModule.Model;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using log4net;

namespace Cyvevia.Bureau.Base.Controls.LogViewer.ViewModels.Impl
{
    /// <summary>
    /// Lists the log files of the log folder named in the config file, shows the selected one and
    /// copies it to the clipboard. The file pattern (filterForLogs) and how many days back files are
    /// listed (daysToShow) are read from the config file's appSettings; without them every file of
    /// the folder is listed.
    /// </summary>
    public class LogViewerVM : ILogViewerVM
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(LogViewerVM));

        private readonly IReadLogFolderPathFromConfigFileTask readLogFolderPathFromConfigFileTask;
        private readonly string logFolderPath;
        private readonly string filterForLogs;
        private readonly int? daysToShow;
        private List<WrappedFileInfo> fileInfoList;
        private WrappedFileInfo selectedFileInfo;
        private string fileContents;

        public LogViewerVM(ISetupConfigurator configurator)
        {
            readLogFolderPathFromConfigFileTask = configurator.Resolve<IReadLogFolderPathFromConfigFileTask>();
            // The folder is read once here, so a later change in the config file needs a new view
            // model.
            logFolderPath = readLogFolderPathFromConfigFileTask.Do();

            // nameof gives the field names, so the appSettings keys are filterForLogs and
            // daysToShow. Renaming either field renames the key it reads.
            filterForLogs = ConfigurationManager.AppSettings[nameof(filterForLogs)];
            int days;
            // A missing or non-numeric value leaves daysToShow null, which lists files of any age.
            if (int.TryParse(ConfigurationManager.AppSettings[nameof(daysToShow)], out days))
            {
                daysToShow = days;
            }

            OkCommand = configurator.CreateCommand(OkExecute, CanOkExecute);
            CopyToClipboardCommand = configurator.CreateCommand(CopyToClipboardExecute, CopyToClipboardCanExecute);

            // This runs after every field it reads is set, so the constructor already loads and
            // shows the newest file.
            DisplayLogFiles();
        }

        #region Commands

        public ICommand OkCommand { get; set; }

        public ICommand CopyToClipboardCommand { get; set; }

        #endregion

        #region ICanRequestClose

        public event EventHandler CloseRequest;
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }

        #endregion

        #region Bindings

        public List<WrappedFileInfo> FileInfoList
        {
            get { return fileInfoList; }
            set
            {
                fileInfoList = value;
                RaisePropertyChanged(nameof(FileInfoList));
            }
        }

        public WrappedFileInfo SelectedFileInfo
        {
            get { return selectedFileInfo; }
            set
            {
                selectedFileInfo = value;
                RaisePropertyChanged(nameof(SelectedFileInfo));
                // Selecting reads the file at once. Each change of selection, including to null,
                // rereads or clears FileContents.
                DisplayFile();
            }
        }

        public string FileContents
        {
            get { return fileContents; }
            set
            {
                fileContents = value;
                RaisePropertyChanged(nameof(FileContents));
            }
        }

        #endregion

        /// <summary>
        /// Fills the list with the folder's log files, newest first, and selects the newest.
        /// </summary>
        public void DisplayLogFiles()
        {
            if (string.IsNullOrEmpty(logFolderPath) || !Directory.Exists(logFolderPath))
            {
                // A missing folder gives an empty list. Nothing is selected, so FileContents keeps
                // its null.
                FileInfoList = new List<WrappedFileInfo>();
                return;
            }

            // The day window compares dates only. With daysToShow 3 on the 10th, files last
            // written on the 7th or later are kept, whatever the hour.
            var files = new DirectoryInfo(logFolderPath).GetFiles(string.IsNullOrEmpty(filterForLogs) ? "*" : filterForLogs)
                .Where(f => daysToShow == null || f.LastWriteTime.Date >= DateTime.Today.AddDays(-daysToShow.Value))
                .OrderByDescending(f => f.LastWriteTime);
            FileInfoList = files.Select(f => new WrappedFileInfo(f)).ToList();
            // FirstOrDefault gives null for an empty folder, and that clears FileContents.
            SelectedFileInfo = FileInfoList.FirstOrDefault();
        }

        /// <summary>
        /// Reads the selected file while log4net may still hold it open for writing.
        /// </summary>
        private void DisplayFile()
        {
            if (selectedFileInfo == null)
            {
                FileContents = string.Empty;
                return;
            }

            try
            {
                // FileShare.ReadWrite lets the open succeed while another handle has the file open
                // for writing.
                using (var stream = new FileStream(selectedFileInfo.FileInfoObject.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (var reader = new StreamReader(stream))
                {
                    FileContents = reader.ReadToEnd();
                }
            }
            catch (IOException e)
            {
                Log.Error(e);
                // The error text is shown in place of the contents, so the copy command stays
                // enabled for it.
                FileContents = e.Message;
            }
        }

        private bool CopyToClipboardCanExecute()
        {
            return !string.IsNullOrEmpty(FileContents);
        }

        private void CopyToClipboardExecute()
        {
            Clipboard.SetText(FileContents);
        }

        private bool CanOkExecute()
        {
            // Ok is always available, since the dialog has nothing to confirm.
            return true;
        }

        private void OkExecute()
        {
            CloseDialog();
        }

        private void CloseDialog()
        {
            // With no listener the request is dropped and the dialog stays open.
            if (CloseRequest != null)
            {
                CloseRequest(this, EventArgs.Empty);
            }
        }

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
