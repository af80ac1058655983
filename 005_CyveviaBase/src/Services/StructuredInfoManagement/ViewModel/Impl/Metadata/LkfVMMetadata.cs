/*
 * Lists fourteen names as const strings but offers PropertyPath getters for only seven of them:
 * ListOfLkfs, SelectedLkf, the two commands and the three close-related names. The rest, such as
 * OkExecute, CloseDialog and the lower-case selectedLkf, exist only as string constants.
 */
namespace Cyvevia.Base.Services.StructuredInfoManagement.ViewModel.Impl.Metadata
{
    using System.Windows;

    public static class LkfVMMetadata
    {
        #region Constants and Fields

        public const string ListOfLkfs = "ListOfLkfs";

        /// <summary>
        /// selectedLkf differs from SelectedLkf only in the case of its first letter, so a
        /// case-insensitive lookup cannot tell the two apart.
        /// </summary>
        public const string selectedLkf = "selectedLkf";

        public const string SelectedLkf = "SelectedLkf";

        public const string OkCommand = "OkCommand";

        public const string CancelCommand = "CancelCommand";

        public const string CanBeClosed = "CanBeClosed";

        public const string PerformOnClose = "PerformOnClose";

        public const string ReturnedOnClose = "ReturnedOnClose";

        public const string CanOkExecute = "CanOkExecute";

        public const string OkExecute = "OkExecute";

        public const string CancelExecute = "CancelExecute";

        public const string CloseDialog = "CloseDialog";

        public const string RefreshAllBindings = "RefreshAllBindings";

        public const string RaisePropertyChanged = "RaisePropertyChanged";

        #endregion Constants and Fields

        #region Public Properties

        /// <summary>
        /// Each getter builds a new PropertyPath from its constant on every read.
        /// </summary>
        public static PropertyPath ListOfLkfsPath { get { return new PropertyPath(ListOfLkfs); } }

        public static PropertyPath SelectedLkfPath { get { return new PropertyPath(SelectedLkf); } }

        public static PropertyPath OkCommandPath { get { return new PropertyPath(OkCommand); } }

        public static PropertyPath CancelCommandPath { get { return new PropertyPath(CancelCommand); } }

        public static PropertyPath CanBeClosedPath { get { return new PropertyPath(CanBeClosed); } }

        public static PropertyPath PerformOnClosePath { get { return new PropertyPath(PerformOnClose); } }

        public static PropertyPath ReturnedOnClosePath { get { return new PropertyPath(ReturnedOnClose); } }

        #endregion Public Properties
    }
}
