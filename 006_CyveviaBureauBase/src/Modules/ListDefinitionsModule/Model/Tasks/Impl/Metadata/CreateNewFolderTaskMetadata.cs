/*
 * Nameof constants DefaultName, container, entityFactory and Do; DefaultName holds the text
 * "DefaultName", not a folder name.
 */
namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Impl.Metadata
{
    public static class CreateNewFolderTaskMetadata
    {
        public const string DefaultName = nameof(DefaultName);

        public const string container = nameof(container);
        public const string entityFactory = nameof(entityFactory);

        public const string Do = nameof(Do);
    }
}
