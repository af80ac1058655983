/*
 * One const name string, equal to its member name.
 */
namespace Cyvevia.Bureau.Data.Helpers.Metadata
{
    public static class EntityFrameworkHelperMetadata
    {
        public const string UsingAutoDetectChangesFalse = "UsingAutoDetectChangesFalse";
    }
}
