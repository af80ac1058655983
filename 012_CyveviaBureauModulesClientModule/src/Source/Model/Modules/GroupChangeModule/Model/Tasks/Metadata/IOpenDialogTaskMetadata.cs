/*
 * One constant, Do, whose value equals its identifier.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Tasks.Metadata
{
    public static class IOpenDialogTaskMetadata
    {
        public const string Do = "Do";
    }
}
