using System.Windows;

namespace Cyvevia.Bureau.Data.ViewModels.Impl.Metadata
{
    /// <summary>
    /// Defines a number of constant strings for property paths, file patterns and relative file paths.
    /// <remarks>
    /// This file is generated, any changes done here will be automatically replaced on next build
    /// </remarks>
    /// </summary>
    public static class PathItemMetadata
    {
        /// <summary>
        /// Pairs that differ only in case ("filePath"/"FilePath", and so on) are distinct strings.
        /// The helpers below use only the upper-case ones.
        /// </summary>
        public const string filePath = "filePath";
        public const string FilePath = "FilePath";
        public const string relativePath = "relativePath";
        public const string RelativePath = "RelativePath";
        public const string delete = "delete";
        public const string Delete = "Delete";
        /// <summary>
        /// Notification names must match the property name exactly for a binding to refresh.
        /// </summary>
        public const string RaisePropertyChanged = "RaisePropertyChanged";
        public const string RaisePropertyChangedEventCore = "RaisePropertyChangedEventCore";

        /// <summary>
        /// Return the property path for property `FilePath`.
        /// </summary>
        public static PropertyPath FilePathPath
        {
            // A new PropertyPath is created on each read.
            get
            {
                return new PropertyPath(FilePath);
            }
        }

        /// <summary>
        /// Return the property path for property `RelativePath`.
        /// </summary>
        public static PropertyPath RelativePathPath
        {
            get
            {
                return new PropertyPath(RelativePath);
            }
        }

        /// <summary>
        /// Return the property path for property `Delete`.
        /// </summary>
        public static PropertyPath DeletePath
        {
            get
            {
                // This resolves the "Delete" member of the binding source, not "delete".
                return new PropertyPath(Delete);
            }
        }
    }
}
