/*
 * One constant, Do, holding its identifier as text.
 */
namespace Cyvevia.Base.Services.StructuredInfoManagement.Tasks.Metadata
{
	public static class IReadXmlFilesTaskMetadata
	{
		public const string Do = "Do";
	}
}
