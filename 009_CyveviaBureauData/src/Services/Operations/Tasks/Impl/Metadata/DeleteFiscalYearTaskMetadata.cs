/*
 * Holds four self-named constants; the three lowercase ones keep that case in their values, and Do
 * equals IDeleteFiscalYearTaskMetadata.Do.
 */
namespace Cyvevia.Bureau.Data.Services.Operations.Tasks.Impl.Metadata
{
    public static class DeleteFiscalYearTaskMetadata
    {
        public const string deleteOperationTask = nameof(deleteOperationTask);
        public const string getTopOperationsTask = nameof(getTopOperationsTask);
		public const string setTaxPeriodTask = nameof(setTaxPeriodTask);
		public const string Do = nameof(Do);
	}
}
