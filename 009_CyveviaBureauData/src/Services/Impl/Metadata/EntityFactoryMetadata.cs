/*
 * Holds three self-named string constants; Create equals IEntityFactoryMetadata.Create, both being
 * "Create".
 */
namespace Cyvevia.Bureau.Data.Services.Impl.Metadata
{
    public static class EntityFactoryMetadata
    {
        public const string context = nameof(context);
        public const string unsavedObjectId = nameof(unsavedObjectId);
        public const string Create = nameof(Create);
    }
}
