/*
 * Two string constants, Do and GetHeight, each equal to its identifier.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Tasks.Impl.Metadata
{
    public static class OpenDialogTaskMetadata
    {
        public const string Do = "Do";
        public const string GetHeight = "GetHeight";
    }
}
