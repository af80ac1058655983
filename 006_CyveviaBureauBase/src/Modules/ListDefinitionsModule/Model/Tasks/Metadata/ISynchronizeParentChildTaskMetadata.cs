/*
 * Nameof constants SyncChildren and SyncParent, each valued as its name.
 */
namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Metadata
{
    public static class ISynchronizeParentChildTaskMetadata
    {
        public const string SyncChildren = nameof(SyncChildren);
        public const string SyncParent = nameof(SyncParent);
    }
}
