/*
 * These are static readonly, not const: their values are set when the type initializes, so they
 * cannot be used in switch cases or attributes.
 */
namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Views.Metadata.Metadata
{
	public static class LevelChoiceViewMetadata
	{
		public static readonly string UpdatePermision = nameof(UpdatePermision);
		public static readonly string CreatePermision = nameof(CreatePermision);
	}
}
