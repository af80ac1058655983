/*
 * One constant, GetMemberInfo, whose value repeats its identifier verbatim.
 */
namespace Cyvevia.Base.Extensions.Metadata
{
	public static class CoreExtensionsMetadata
	{
		public const string GetMemberInfo = "GetMemberInfo";
	}
}
