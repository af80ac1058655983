/*
 * Holds only ReturnDefaultView as a string constant valued as its name.
 */
namespace Cyvevia.Bureau.Base.Modules.DatabaseAdministrationModule.Services.Metadata
{
	public static class IBackupDatabaseServicesMetadata
	{
		public const string ReturnDefaultView = "ReturnDefaultView";
	}
}
