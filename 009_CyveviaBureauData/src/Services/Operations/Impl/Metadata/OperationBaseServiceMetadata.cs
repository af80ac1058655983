/*
 * GetOperationEndMonths holds its own name, as in IOperationBaseServiceMetadata.
 */
namespace Cyvevia.Bureau.Data.Services.Operations.Impl.Metadata
{
	public static class OperationBaseServiceMetadata
	{
		public const string GetOperationEndMonths = nameof(GetOperationEndMonths);
	}
}
