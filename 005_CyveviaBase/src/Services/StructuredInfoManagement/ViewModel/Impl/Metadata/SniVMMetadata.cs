/*
 * Lists fifteen names as const strings; seven get PropertyPath getters, the same set as in
 * LkfVMMetadata with ListOfSniGroups and SelectedSni in place of the Lkf names. The other eight,
 * including selectedSni and ConvertToInternalType, exist only as strings.
 */
namespace Cyvevia.Base.Services.StructuredInfoManagement.ViewModel.Impl.Metadata
{
    using System.Windows;

    public static class SniVMMetadata
    {
        #region Constants and Fields

        public const string ListOfSniGroups = "ListOfSniGroups";

        /// <summary>
        /// selectedSni and SelectedSni differ only in the case of the first letter, so only a
        /// case-sensitive comparison keeps these names apart.
        /// </summary>
        public const string selectedSni = "selectedSni";

        public const string SelectedSni = "SelectedSni";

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

        /// <summary>
        /// ConvertToInternalType is the only name here with no counterpart in LkfVMMetadata.
        /// </summary>
        public const string ConvertToInternalType = "ConvertToInternalType";

        #endregion Constants and Fields

        #region Public Properties

        /// <summary>
        /// Each getter wraps its constant in a new PropertyPath on every read.
        /// </summary>
        public static PropertyPath ListOfSniGroupsPath { get { return new PropertyPath(ListOfSniGroups); } }

        public static PropertyPath SelectedSniPath { get { return new PropertyPath(SelectedSni); } }

        public static PropertyPath OkCommandPath { get { return new PropertyPath(OkCommand); } }

        public static PropertyPath CancelCommandPath { get { return new PropertyPath(CancelCommand); } }

        public static PropertyPath CanBeClosedPath { get { return new PropertyPath(CanBeClosed); } }

        public static PropertyPath PerformOnClosePath { get { return new PropertyPath(PerformOnClose); } }

        public static PropertyPath ReturnedOnClosePath { get { return new PropertyPath(ReturnedOnClose); } }

        #endregion Public Properties
    }
}
