/*
 * Lists names for the document manager helper: lowercase service and task names first, then
 * FoldersHasChanges and the capitalised names after it. Values equal their identifiers, so they
 * can stand for those members wherever a name string is matched. FoldersHasChanges is the one name
 * with a WPF PropertyPath getter, which builds a new object on each read.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels.Impl.Metadata {
    /// <summary>
    /// Every name in IDocumentManagerHelperMetadata also appears here with the same text;
    /// CheckIfDocumentNodeHasWKDocuments and the others exist only here.
    /// </summary>
    public static class DocumentManagerHelperMetadata {
        
        /// <summary>
        /// Log, configurator, docDbFacade, documentFacade, njFileService, appServices and
        /// convertPeriodDescriptionService share texts with constants in the task tables; each
        /// class keeps its own copy.
        /// </summary>
        public const string Log = "Log";
        
        public const string configurator = "configurator";
        
        public const string docDbFacade = "docDbFacade";
        
        public const string docFolderDbFacade = "docFolderDbFacade";
        
        public const string documentFacade = "documentFacade";
        
        public const string documentDataFacade = "documentDataFacade";
        
        public const string documentFolderFacade = "documentFolderFacade";
        
        public const string getNewDocumentNodeTask = "getNewDocumentNodeTask";
        
        public const string getNewDocumentObjectTask = "getNewDocumentObjectTask";
        
        public const string njFileService = "njFileService";
        
        public const string appServices = "appServices";
        
        public const string getNjFileMetaDataService = "getNjFileMetaDataService";
        
        public const string convertPeriodDescriptionService = "convertPeriodDescriptionService";
        
        public const string getFiscalYearAndCreateIfNotExistsTask = "getFiscalYearAndCreateIfNotExistsTask";
        
        public const string setTaxPeriodTask = "setTaxPeriodTask";
        
        public const string fiscalYearDataFacade = "fiscalYearDataFacade";
        
        /// <summary>
        /// FoldersHasChanges is the only constant here with a path getter below.
        /// </summary>
        public const string FoldersHasChanges = "FoldersHasChanges";
        
        /// <summary>
        /// ProcessAllFilesDropData and ProcessAllFilesCopyData differ in one word, and both are
        /// listed in the interface table as well.
        /// </summary>
        public const string ProcessAllFilesDropData = "ProcessAllFilesDropData";
        
        public const string ProcessAllFilesCopyData = "ProcessAllFilesCopyData";
        
        public const string ProcessNjFilesDropData = "ProcessNjFilesDropData";
        
        public const string OpenDocument = "OpenDocument";
        
        public const string ProceedDocumentProcessingWithEmptyFile = "ProceedDocumentProcessingWithEmptyFile";
        
        public const string FindOperation = "FindOperation";
        
        public const string ProcessSingleFileDragDropData = "ProcessSingleFileDragDropData";
        
        public const string CheckSsn = "CheckSsn";
        
        public const string ProcessFileDropInSystemFolder = "ProcessFileDropInSystemFolder";
        
        /// <summary>
        /// GetDesitinationNode and the name after it are matched letter for letter, so write them
        /// exactly as they stand.
        /// </summary>
        public const string GetDesitinationNode = "GetDesitinationNode";
        
        public const string GetDesitinationNodeForFileWithFiscalYearMetaData = "GetDesitinationNodeForFileWithFiscalYearMetaData";
        
        public const string GetEndMonthByMetadata = "GetEndMonthByMetadata";
        
        public const string GetFileEndMonth = "GetFileEndMonth";
        
        /// <summary>
        /// The three MessageBox names differ only after MessageBox, so a prefix match would not
        /// tell them apart.
        /// </summary>
        public const string MessageBoxFiscalYearNotFound = "MessageBoxFiscalYearNotFound";
        
        public const string MessageBoxCannotCreateFiscalYear = "MessageBoxCannotCreateFiscalYear";
        
        public const string MessageBoxWrongFiscalYearFile = "MessageBoxWrongFiscalYearFile";
        
        public const string ProcessNormalFileDrop = "ProcessNormalFileDrop";
        
        public const string MoveFileInsideBureau = "MoveFileInsideBureau";
        
        public const string ShowCheckedOutFileExistDialog = "ShowCheckedOutFileExistDialog";
        
        public const string FileExistDialogBox = "FileExistDialogBox";
        
        public const string CopyFile = "CopyFile";
        
        public const string GetNjFileFiscalYearFolders = "GetNjFileFiscalYearFolders";
        
        public const string GetFiscalYear = "GetFiscalYear";
        
        public const string ShowCyveviaDocumentNodeSelector = "ShowCyveviaDocumentNodeSelector";
        
        /// <summary>
        /// myProcess_Exited is the one name here with an inner underscore; any matching must
        /// include it.
        /// </summary>
        public const string myProcess_Exited = "myProcess_Exited";
        
        public const string GetOperation = "GetOperation";
        
        public const string RunNjCommandFromDocument = "RunNjCommandFromDocument";
        
        public const string CheckIfNjFileIsSplited = "CheckIfNjFileIsSplited";
        
        public const string CheckIfDocumentIsCheckOut = "CheckIfDocumentIsCheckOut";
        
        public const string CopyDirectoriesAndFiles = "CopyDirectoriesAndFiles";
        
        public const string GetNewDocumentNode = "GetNewDocumentNode";
        
        public const string GetNjFileMetaDataDescription = "GetNjFileMetaDataDescription";

        /// <summary>
        /// CheckIfFiscalYearNodeHasWKDocuments and CheckIfDocumentNodeHasWKDocuments share their
        /// tail, and only the first is also in IDocumentManagerHelperMetadata.
        /// </summary>
        public const string CheckIfFiscalYearNodeHasWKDocuments = "CheckIfFiscalYearNodeHasWKDocuments";

        public const string CheckIfDocumentNodeHasWKDocuments = "CheckIfDocumentNodeHasWKDocuments";

        /// <summary>
        /// Built from FoldersHasChanges, so the path and the constant change together; a new
        /// PropertyPath is returned per read.
        /// </summary>
        public static System.Windows.PropertyPath FoldersHasChangesPath {
            get {
                return new System.Windows.PropertyPath(FoldersHasChanges);
            }
        }
    }
}
#pragma warning restore 1591
