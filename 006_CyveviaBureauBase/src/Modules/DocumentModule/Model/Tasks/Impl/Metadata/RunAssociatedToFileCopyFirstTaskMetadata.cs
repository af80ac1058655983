/*
 * One constant, Do, whose value through nameof is "Do".
 */
namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl.Metadata
{
    public static class RunAssociatedToFileCopyFirstTaskMetadata
    {
        public const string Do = nameof(Do);
    }
}
