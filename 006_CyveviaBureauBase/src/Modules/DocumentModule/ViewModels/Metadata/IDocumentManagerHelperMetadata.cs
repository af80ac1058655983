/*
 * Exposes the subset of DocumentManagerHelperMetadata names that belong to the helper's
 * abstraction, each with the same text, and a PropertyPath for FoldersHasChanges built anew on
 * every read.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels.Metadata {
    public static class IDocumentManagerHelperMetadata {
        
        public const string FoldersHasChanges = "FoldersHasChanges";
        
        public const string ProcessAllFilesDropData = "ProcessAllFilesDropData";
        
        public const string ProcessAllFilesCopyData = "ProcessAllFilesCopyData";
        
        public const string OpenDocument = "OpenDocument";
        
        public const string CheckSsn = "CheckSsn";
        
        public const string ProcessNjFilesDropData = "ProcessNjFilesDropData";
        
        public const string ProcessSingleFileDragDropData = "ProcessSingleFileDragDropData";

        /// <summary>
        /// CopyFile and CheckIfDocumentIsCheckOut have no path getter; like the names above them,
        /// they are plain strings matched by exact text.
        /// </summary>
        public const string CopyFile = "CopyFile";

        public const string CheckIfDocumentIsCheckOut = "CheckIfDocumentIsCheckOut";

        /// <summary>
        /// The ELDETEC letters are kept exactly as they appear in the member name.
        /// </summary>
        public const string CheckIfFiscalYearNodeHasWKDocuments = "CheckIfFiscalYearNodeHasWKDocuments";

        /// <summary>
        /// Same construction as FoldersHasChangesPath in DocumentManagerHelperMetadata, so both
        /// paths hold equal text.
        /// </summary>
        public static System.Windows.PropertyPath FoldersHasChangesPath {
            get {
                return new System.Windows.PropertyPath(FoldersHasChanges);
            }
        }
    }
}
#pragma warning restore 1591
