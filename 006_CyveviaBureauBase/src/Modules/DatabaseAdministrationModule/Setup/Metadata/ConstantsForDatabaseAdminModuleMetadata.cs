/*
 * Two string constants, Name and AuthDatabaseBackup, each valued exactly as its name.
 */
namespace Cyvevia.Bureau.Base.Modules.DatabaseAdministrationModule.Setup.Metadata
{
	public static class ConstantsForDatabaseAdminModuleMetadata
	{
		public const string Name = "Name";
		public const string AuthDatabaseBackup = "AuthDatabaseBackup";
	}
}
