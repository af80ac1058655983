/*
 * Two nameof constants, createNewViewTask and Do, each valued as its identifier.
 */
namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Impl.Metadata
{
    public static class CreateViewInFirstPublicFolderTaskMetadata
    {
        public const string createNewViewTask = nameof(createNewViewTask);

        public const string Do = nameof(Do);
    }
}
