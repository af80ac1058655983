/*
 * Six string constants valued as their own names: three lower-case entries, container,
 * defaultDatabaseView and defaultDatabaseViewModel, beside three method-style names including
 * ReturnDefaultView and GetAuthorizations.
 */
namespace Cyvevia.Bureau.Base.Modules.DatabaseAdministrationModule.Services.Impl.Metadata
{
	public static class BackupDatabaseServicesMetadata
	{
		public const string container = "container";
		public const string defaultDatabaseView = "defaultDatabaseView";
		public const string defaultDatabaseViewModel = "defaultDatabaseViewModel";
		public const string ReturnDefaultView = "ReturnDefaultView";
		public const string EnsureDefaultIsInitiated = "EnsureDefaultIsInitiated";
		public const string GetAuthorizations = "GetAuthorizations";
	}
}
