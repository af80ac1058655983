/*
 * Holds seven self-named constants; only Do also appears in IDeleteOperationTaskMetadata, while
 * names such as DeleteCheckPoint and DeleteCoWorker exist only here.
 */
namespace Cyvevia.Bureau.Data.Services.Operations.Tasks.Impl.Metadata
{
    public static class DeleteOperationTaskMetadata
    {
        /// <summary>
        /// getTopOperationsTask also appears, with identical text, in DeleteFiscalYearTaskMetadata.
        /// </summary>
        public const string getTopOperationsTask = nameof(getTopOperationsTask);
        public const string Do = nameof(Do);
        public const string DeleteOperationAssigment = nameof(DeleteOperationAssigment);
        public const string DeleteTemplate = nameof(DeleteTemplate);
        public const string DeleteOperation = nameof(DeleteOperation);
        public const string DeleteCheckPoint = nameof(DeleteCheckPoint);
        public const string DeleteCoWorker = nameof(DeleteCoWorker);
    }
}
