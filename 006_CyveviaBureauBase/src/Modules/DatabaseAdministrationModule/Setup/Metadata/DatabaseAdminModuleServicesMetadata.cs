/*
 * One string constant, GetAuthorizations, whose value equals its own name.
 */
namespace Cyvevia.Bureau.Base.Modules.DatabaseAdministrationModule.Setup.Metadata
{
	public static class DatabaseAdminModuleServicesMetadata
	{
		public const string GetAuthorizations = "GetAuthorizations";
	}
}
