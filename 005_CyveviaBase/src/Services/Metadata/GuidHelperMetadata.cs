/*
 * One constant, GetNewGuid, whose value copies its identifier exactly.
 */
namespace Cyvevia.Base.Services.Metadata
{
	public static class GuidHelperMetadata
	{
		public const string GetNewGuid = "GetNewGuid";
	}
}
