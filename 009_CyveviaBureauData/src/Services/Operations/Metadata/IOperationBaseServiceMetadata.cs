/*
 * Its single constant, GetOperationEndMonths, holds "GetOperationEndMonths", like the one in
 * OperationBaseServiceMetadata.
 */
namespace Cyvevia.Bureau.Data.Services.Operations.Metadata
{
	public static class IOperationBaseServiceMetadata
	{
		public const string GetOperationEndMonths = nameof(GetOperationEndMonths);
	}
}
