/*
 * Collects the names of the log viewer view model's members as string constants, from lower-case
 * field names to command, property and method names. Bindable members such as OkCommand,
 * CopyToClipboardCommand, FileInfoList, SelectedFileInfo and FileContents also get a getter that
 * returns a new PropertyPath over the name. Lower-case and upper-case pairs such as fileInfoList
 * and FileInfoList are separate constants with separate text, so any lookup by name must use the
 * exact casing.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Controls.LogViewer.ViewModels.Impl.Metadata
{
    public static class LogViewerVMMetadata
    {
        #region Fields

        /// <summary>
        /// The field-style names start here. They have no path getters and are plain text for code
        /// that must name a member as a string.
        /// </summary>
        public const string Log = "Log";
        public const string readLogFolderPathFromConfigFileTask = "readLogFolderPathFromConfigFileTask";
        public const string logFolderPath = "logFolderPath";
        public const string appServices = "appServices";
        public const string CopyToClipboardCanExecute = "CopyToClipboardCanExecute";
        public const string CopyToClipboardExecute = "CopyToClipboardExecute";
        public const string filterForLogs = "filterForLogs";
        public const string daysToShow = "daysToShow";
        public const string DisplayLogFiles = "DisplayLogFiles";
        public const string fileInfoList = "fileInfoList";
        public const string selectedFileInfo = "selectedFileInfo";
        public const string fileContents = "fileContents";
        public const string OkCommand = "OkCommand";
        /// <summary>
        /// OkCommandPath wraps OkCommand, so a binding built from it resolves a property named
        /// OkCommand on its source.
        /// </summary>
        public static PropertyPath OkCommandPath { get { return new PropertyPath(OkCommand); } }

        public const string CopyToClipboardCommand = "CopyToClipboardCommand";
        public static PropertyPath CopyToClipboardCommandPath { get { return new PropertyPath(CopyToClipboardCommand); } }

        public const string CanBeClosed = "CanBeClosed";
        public static PropertyPath CanBeClosedPath { get { return new PropertyPath(CanBeClosed); } }

        public const string PerformOnClose = "PerformOnClose";
        public static PropertyPath PerformOnClosePath { get { return new PropertyPath(PerformOnClose); } }

        public const string ReturnedOnClose = "ReturnedOnClose";
        public static PropertyPath ReturnedOnClosePath { get { return new PropertyPath(ReturnedOnClose); } }

        public const string FileInfoList = "FileInfoList";
        public static PropertyPath FileInfoListPath {get { return new PropertyPath(FileInfoList); } }

        public const string SelectedFileInfo = "SelectedFileInfo";
        public static PropertyPath SelectedFileInfoPath { get { return new PropertyPath(SelectedFileInfo); } }

        public const string FileContents = "FileContents";
        public static PropertyPath FileContentsPath { get { return new PropertyPath(FileContents); } }
        
        /// <summary>
        /// DisplayFile, CanOkExecute, OkExecute and CloseDialog are method names. They get no path
        /// because a PropertyPath can only name a property.
        /// </summary>
        public const string DisplayFile = "DisplayFile";
        public const string CanOkExecute = "CanOkExecute";
        public const string OkExecute = "OkExecute";
        public const string CloseDialog = "CloseDialog";
        public const string integrationDataFacade = "integrationDataFacade";
        public const string RefreshAllBindings = "RefreshAllBindings";
        #endregion

        #region Methods
        /// <summary>
        /// The names of the property-change raising methods are kept in their own region, apart
        /// from the names above.
        /// </summary>
        public const string RaisePropertyChanged = "RaisePropertyChanged";
        public const string RaisePropertyChangedEventCore = "RaisePropertyChangedEventCore";
        #endregion
    }
}
