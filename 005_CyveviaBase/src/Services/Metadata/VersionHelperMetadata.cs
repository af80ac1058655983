/*
 * Two constants equal to their identifiers, in exact casing.
 */
namespace Cyvevia.Base.Services.Metadata
{
	public static class VersionHelperMetadata
	{
		public const string IsVersionEarlier = "IsVersionEarlier";
		public const string RelationshipBetweenVersions = "RelationshipBetweenVersions";
	}
}
