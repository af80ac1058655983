/*
 * Holds one constant whose value is the text "Do".
 */
namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl.Metadata
{
    public static class RunAssociatedFileTaskMetadata
    {
        public const string Do = nameof(Do);
    }
}
