/*
 * Holds six self-named constants; only Do also appears in ISetTaxPeriodTaskMetadata, and
 * SetTaxPeriodType is a prefix of SetTaxPeriodTypeOnClient.
 */
namespace Cyvevia.Bureau.Data.Services.Operations.Tasks.Impl.Metadata
{
	public static class SetTaxPeriodTaskMetadata
	{
		public const string Log = nameof(Log);
		public const string container = nameof(container);
		public const string Do = nameof(Do);
		public const string SetTaxPeriodType = nameof(SetTaxPeriodType);
		public const string SetTaxPeriodTypeOnClient = nameof(SetTaxPeriodTypeOnClient);
		public const string GetLastFiscalYear = nameof(GetLastFiscalYear);
    }
}
