/*
 * Nameof constants appServices and configurator, then Do, CreatePublicFolder and
 * CreatePrivateFolder, each holding its own identifier text.
 */
namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Impl.Metadata
{
    public static class PrepareDatabaseTaskMetadata
    {
        public const string appServices = nameof(appServices);
        public const string configurator = nameof(configurator);

        public const string Do = nameof(Do);
        public const string CreatePublicFolder = nameof(CreatePublicFolder);
        public const string CreatePrivateFolder = nameof(CreatePrivateFolder);
    }
}
