/*
 * Four nameof constants, SyncChildren, SyncParent, AddConnection and RemoveConnection, each equal
 * to its identifier.
 */
namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Impl.Metadata
{
    public static class SynchronizeParentChildTaskMetadata
    {
        public const string SyncChildren = nameof(SyncChildren);
        public const string SyncParent = nameof(SyncParent);
        public const string AddConnection = nameof(AddConnection);
        public const string RemoveConnection = nameof(RemoveConnection);
    }
}
