/*
 * Three nameof constants, Do, GetItem and FindVisualParent, each valued as its name.
 */
namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Impl.Metadata
{
    public static class HandleMouseDoubleClickOnItemTaskMetadata
    {
        public const string Do = nameof(Do);
        public const string GetItem = nameof(GetItem);
        public const string FindVisualParent = nameof(FindVisualParent);
    }
}
