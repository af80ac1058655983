/*
 * One constant whose value is its identifier, ShowAllExceptionMessages.
 */
namespace Cyvevia.Base.Services.Metadata
{
	public static class ExceptionHelperMetadata
	{
		public const string ShowAllExceptionMessages = "ShowAllExceptionMessages";
	}
}
