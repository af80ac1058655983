/*
 * Const strings through nameof: deleteViewTask, then Do, SetIsExpandedTo and GetItem, each equal
 * to its identifier.
 */
namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Impl.Metadata
{
    public static class HandleKeyDownOnItemTaskMetadata
    {
        public const string deleteViewTask = nameof(deleteViewTask);

        public const string Do = nameof(Do);
        public const string SetIsExpandedTo = nameof(SetIsExpandedTo);
        public const string GetItem = nameof(GetItem);
    }
}
