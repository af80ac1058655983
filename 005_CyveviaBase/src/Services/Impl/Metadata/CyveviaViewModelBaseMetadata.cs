/*
 * One constant, GetName, whose value is exactly its identifier.
 */
namespace Cyvevia.Base.Services.Impl.Metadata
{
	public static class CyveviaViewModelBaseMetadata
	{
		public const string GetName = "GetName";
	}
}
