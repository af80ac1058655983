/*
 * One constant, GetDepth, holding exactly its identifier as text.
 */
namespace Cyvevia.Base.Extensions.Metadata
{
	public static class TreeViewItemExtensionsMetadata
	{
		public const string GetDepth = "GetDepth";
	}
}
