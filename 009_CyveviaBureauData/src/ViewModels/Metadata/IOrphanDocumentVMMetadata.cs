using System.Windows;

namespace Cyvevia.Bureau.Data.ViewModels.Metadata
{
    /// <summary>
    /// Defines a number of constant strings for property paths, file patterns and relative file paths.
    /// <remarks>
    /// This file is generated, any changes done here will be automatically replaced on next build
    /// </remarks>
    /// </summary>
    public static class IOrphanDocumentVMMetadata
    {
        /// <summary>
        /// The value matches "PathsList" in OrphanDocumentVMMetadata, so a path built from either
        /// resolves the same property name.
        /// </summary>
        public const string PathsList = "PathsList";

        /// <summary>
        /// Return the property path for property `PathsList`.
        /// </summary>
        public static PropertyPath PathsListPath
        {
            // A new PropertyPath is created on each access.
            get
            {
                return new PropertyPath(PathsList);
            }
        }
    }
}
