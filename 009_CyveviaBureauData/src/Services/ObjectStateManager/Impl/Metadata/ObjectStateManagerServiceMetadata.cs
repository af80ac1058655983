/*
 * Both constants hold their own names and match the two constants of
 * IObjectStateManagerServiceMetadata exactly.
 */
namespace Cyvevia.Bureau.Data.Services.ObjectStateManager.Impl.Metadata
{
    public static class ObjectStateManagerServiceMetadata
    {
        public const string SelectEntriesOfType = nameof(SelectEntriesOfType);
        public const string GetObjectStateManager = nameof(GetObjectStateManager);
    }
}
