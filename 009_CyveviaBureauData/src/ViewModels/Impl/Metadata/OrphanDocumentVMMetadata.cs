using System.Windows;

namespace Cyvevia.Bureau.Data.ViewModels.Impl.Metadata
{
    /// <summary>
    /// Defines a number of constant strings for property paths, file patterns and relative file paths.
    /// <remarks>
    /// This file is generated, any changes done here will be automatically replaced on next build
    /// </remarks>
    /// </summary>
    public static class OrphanDocumentVMMetadata
    {
        /// <summary>
        /// Values equal their member names. Lower-case entries ("container", "checkAll",
        /// "pathsList") are distinct from their upper-case counterparts under case-sensitive
        /// matching.
        /// </summary>
        public const string container = "container";
        public const string Message = "Message";
        public const string checkAll = "checkAll";
        public const string CheckAll = "CheckAll";
        /// <summary>
        /// Only the names that have a PropertyPath helper below are used as paths here. Entries
        /// like this one, and the Execute/CanExecute names, name members that have no path helper.
        /// </summary>
        public const string CheckAllItems = "CheckAllItems";
        public const string pathsList = "pathsList";
        public const string PathsList = "PathsList";
        public const string OkExecute = "OkExecute";
        public const string OkCanExecute = "OkCanExecute";
        /// <summary>
        /// This name has no path helper. As a name for a lookup it must match the member's spelling
        /// exactly.
        /// </summary>
        public const string OnCloseRequest = "OnCloseRequest";
        public const string CanBeClosed = "CanBeClosed";
        public const string PerformOnClose = "PerformOnClose";
        public const string ReturnedOnClose = "ReturnedOnClose";
        public const string OkCommand = "OkCommand";
        public const string CancelCommand = "CancelCommand";
        /// <summary>
        /// These two entries name the change-notification methods. Firing a notification with one
        /// of the property names above requires that name to match the property exactly, including
        /// case.
        /// </summary>
        public const string RaisePropertyChanged = "RaisePropertyChanged";
        public const string RaisePropertyChangedEventCore = "RaisePropertyChangedEventCore";

        /// <summary>
        /// Return the property path for property `Message`.
        /// </summary>
        public static PropertyPath MessagePath
        {
            // A fresh PropertyPath is returned on each read.
            get
            {
                // A single-segment path that resolves against the binding source.
                return new PropertyPath(Message);
            }
        }

        /// <summary>
        /// Return the property path for property `CheckAll`.
        /// </summary>
        public static PropertyPath CheckAllPath
        {
            get
            {
                // This uses the upper-case "CheckAll", not "checkAll" above.
                return new PropertyPath(CheckAll);
            }
        }

        /// <summary>
        /// Return the property path for property `PathsList`.
        /// </summary>
        public static PropertyPath PathsListPath
        {
            get
            {
                return new PropertyPath(PathsList);
            }
        }

        /// <summary>
        /// Return the property path for property `CanBeClosed`.
        /// </summary>
        public static PropertyPath CanBeClosedPath
        {
            get
            {
                return new PropertyPath(CanBeClosed);
            }
        }

        /// <summary>
        /// Return the property path for property `PerformOnClose`.
        /// </summary>
        public static PropertyPath PerformOnClosePath
        {
            get
            {
                return new PropertyPath(PerformOnClose);
            }
        }

        /// <summary>
        /// Return the property path for property `ReturnedOnClose`.
        /// </summary>
        public static PropertyPath ReturnedOnClosePath
        {
            get
            {
                return new PropertyPath(ReturnedOnClose);
            }
        }

        /// <summary>
        /// Return the property path for property `OkCommand`.
        /// </summary>
        public static PropertyPath OkCommandPath
        {
            // This path points at the command property itself, not at its execute method.
            get
            {
                return new PropertyPath(OkCommand);
            }
        }

        /// <summary>
        /// Return the property path for property `CancelCommand`.
        /// </summary>
        public static PropertyPath CancelCommandPath
        {
            get
            {
                return new PropertyPath(CancelCommand);
            }
        }
    }
}
