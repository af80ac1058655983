/*
 * Create holds "Create", the same text as EntityFactoryMetadata.Create.
 */
namespace Cyvevia.Bureau.Data.Services.Metadata
{
    public static class IEntityFactoryMetadata
    {
        public const string Create = nameof(Create);
    }
}
