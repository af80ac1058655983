/*
 * Three constants equal to their identifiers; trackerModuleServices and container keep lowercase
 * first letters in their values.
 */
namespace Cyvevia.Base.Modules.AppFramework.Setup.Metadata
{
	public static class ApplicationFrameworkModuleServicesMetadata
	{
		public const string trackerModuleServices = "trackerModuleServices";
		public const string container = "container";
		public const string ServiceRegistration = "ServiceRegistration";
	}
}
