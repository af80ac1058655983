/*
 * SelectEntriesOfType and GetObjectStateManager hold their own names, identical to the constants
 * in ObjectStateManagerServiceMetadata.
 */
namespace Cyvevia.Bureau.Data.Services.ObjectStateManager.Metadata
{
    public static class IObjectStateManagerServiceMetadata
    {
        public const string SelectEntriesOfType = nameof(SelectEntriesOfType);
        public const string GetObjectStateManager = nameof(GetObjectStateManager);
    }
}
