/*
 * Nameof constants: container, then Do, MoveItem, CopyItem and CreateCopy; CopyItem and CreateCopy
 * are distinct strings.
 */
namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Impl.Metadata
{
    public static class DragItemTaskMetadata
    {
        public const string container = nameof(container);

        public const string Do = nameof(Do);
        public const string MoveItem = nameof(MoveItem);
        public const string CopyItem = nameof(CopyItem);
        public const string CreateCopy = nameof(CreateCopy);
    }
}
