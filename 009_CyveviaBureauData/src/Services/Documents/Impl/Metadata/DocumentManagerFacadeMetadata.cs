/*
 * A static table of string keys for the document manager facade. Each value repeats its constant's
 * identifier exactly. A blank line splits the table into two blocks: twelve lower-case entries,
 * then the method names.
 */
namespace Cyvevia.Bureau.Data.Services.Documents.Impl.Metadata
{
    public static class DocumentManagerFacadeMetadata
    {
        /// <summary>
        /// The twelve lower-case entries run from container to deleteSruFileMetaDataFromDbTask.
        /// </summary>
        public const string container = "container";
        public const string documentDbFacade = "documentDbFacade";
        public const string documentFacade = "documentFacade";
        public const string clientDbFacade = "clientDbFacade";
        public const string documentFolderDbFacade = "documentFolderDbFacade";
        public const string documentFolderFacade = "documentFolderFacade";
        public const string externalGuidService = "externalGuidService";
        public const string fiscalYearDbFacade = "fiscalYearDbFacade";
        public const string getNewDocumentObjectTask = "getNewDocumentObjectTask";
        public const string addOperationTask = "addOperationTask";
        public const string adminDbFacade = "adminDbFacade";
        public const string deleteSruFileMetaDataFromDbTask = "deleteSruFileMetaDataFromDbTask";

        /// <summary>
        /// GetDocumentFolderPath and SetDocumentInfo each get one key, though
        /// IDocumentManagerFacade declares two overloads of each.
        /// </summary>
        public const string GetDocumentFolderPath = "GetDocumentFolderPath";
        public const string SetDocumentInfo = "SetDocumentInfo";
        /// <summary>
        /// From here on, only GetDocumentNames and GetNjFilesData correspond to
        /// IDocumentManagerFacade members.
        /// </summary>
        public const string CheckAndAddIfClientOperationIsMissing = "CheckAndAddIfClientOperationIsMissing";
        public const string SetClientOperation = "SetClientOperation";
        public const string ClosePreviousUnclosedOperationBases = "ClosePreviousUnclosedOperationBases";
        public const string CloseOperationAndCheckPoints = "CloseOperationAndCheckPoints";
        public const string CloseCheckPoints = "CloseCheckPoints";
        public const string IsTaxOperation = "IsTaxOperation";
        public const string AddNewOperation = "AddNewOperation";
        public const string GetClientExistingOperations = "GetClientExistingOperations";
        public const string GetOperationPeriodTypeId = "GetOperationPeriodTypeId";
        /// <summary>
        /// These two names join words with And and Och respectively, so their values are different
        /// strings.
        /// </summary>
        public const string IsSkattAndAvgiftsAnmalan = "IsSkattAndAvgiftsAnmalan";
        public const string CheckIfNjFileIsSkattOchAvgiftsAnmalan = "CheckIfNjFileIsSkattOchAvgiftsAnmalan";
        public const string GetDocumentNames = "GetDocumentNames";
        public const string GetDocumentNodePath = "GetDocumentNodePath";
        public const string GetNjFilesData = "GetNjFilesData";
        public const string GetParameterData = "GetParameterData";
        public const string CheckIfNjFileIsBokslut = "CheckIfNjFileIsBokslut";
        /// <summary>
        /// CheckIfFileHasExtension is the last key.
        /// </summary>
        public const string CheckIfFileHasExtension = "CheckIfFileHasExtension";
    }
}
