/*
 * Const strings container and Do, each set by nameof to its own name.
 */
namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Impl.Metadata
{
    public static class StoreChangedNameTaskMetadata
    {
        public const string container = nameof(container);

        public const string Do = nameof(Do);
    }
}
