/*
 * One constant, GetFileVersionFormatted, holding its identifier as text.
 */
namespace Cyvevia.Base.Services.Metadata
{
	public static class FileVersionDisplayMetadata
	{
		public const string GetFileVersionFormatted = "GetFileVersionFormatted";
	}
}
