/*
 * Three name constants equal to their identifiers; container keeps its lowercase first letter, so
 * ordinal comparisons are case-sensitive.
 */
namespace Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Setup.Impl.Metadata
{
	public static class ProgressTrackerModuleServicesMetadata
	{
		public const string container = "container";
		public const string ServiceRegistration = "ServiceRegistration";
	}
}
