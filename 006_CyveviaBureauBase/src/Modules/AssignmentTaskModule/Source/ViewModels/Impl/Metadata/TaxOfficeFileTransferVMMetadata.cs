/*
 * Declares the file transfer view model's member names as constants equal to their identifiers and
 * builds a WPF PropertyPath on demand for seven of the ten. The class is static and stateless, and
 * each getter allocates a new path per read. ParentFolderPathB also appears, with the same value,
 * in ITaxOfficeFileTransferVMMetadata.
 */
using Cyvevia.Base;
using System.Windows;
using Cyvevia.Bureau.Integration.Common;

namespace Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.ViewModels.Impl.Metadata
{
    public static class TaxOfficeFileTransferVMMetadata 
	{
        #region Property names
        public const string ParentFolderPathB = "ParentFolderPathB";
        public const string OpenUrlCommand = "OpenUrlCommand";
        /// <summary>
        /// OpenUrlCommandExecute, CloseWindow and OKCommandExecute have no path getter below.
        /// </summary>
        public const string OpenUrlCommandExecute = "OpenUrlCommandExecute";
        public const string OkCommand = "OkCommand";
        public const string CancelCommand = "CancelCommand";
        public const string CanBeClosed = "CanBeClosed";
        public const string PerformOnClose = "PerformOnClose";
        public const string ReturnedOnClose = "ReturnedOnClose";
        public const string CloseWindow = "CloseWindow";
        /// <summary>
        /// OK is capitalised here but not in OkCommand; the two values are distinct strings and
        /// must be used exactly as written.
        /// </summary>
        public const string OKCommandExecute = "OKCommandExecute";
        #endregion Property names

        #region Static property paths
        public static PropertyPath ParentFolderPathBPath
        {
            get { return new PropertyPath(ParentFolderPathB); }
        }
        public static PropertyPath OpenUrlCommandPath
        {
            get { return new PropertyPath(OpenUrlCommand); }
        }
        public static PropertyPath OkCommandPath
        {
            get { return new PropertyPath(OkCommand); }
        }
        public static PropertyPath CancelCommandPath
        {
            get { return new PropertyPath(CancelCommand); }
        }
        public static PropertyPath CanBeClosedPath
        {
            get { return new PropertyPath(CanBeClosed); }
        }
        public static PropertyPath PerformOnClosePath
        {
            get { return new PropertyPath(PerformOnClose); }
        }
        public static PropertyPath ReturnedOnClosePath
        {
            get { return new PropertyPath(ReturnedOnClose); }
        }
        #endregion Static property paths
    }
}
