/*
 * Const strings Do and CreateNewView, set through nameof.
 */
namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Metadata
{
    public static class ICreateNewViewTaskMetadata
    {
        public const string Do = nameof(Do);
        public const string CreateNewView = nameof(CreateNewView);
    }
}
