/*
 * One constant, Do, with a value equal to its identifier.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.CopyTimes.Model.Metadata {
    public static class ICopyTimesTaskMetadata {
        public const string Do = "Do";
    }
}
