/*
 * One constant, Do, whose value is its own name.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStatus.Model.Tasks.Metadata {
    public static class ISetStatusTaskMetadata {
		public const string Do = "Do";
	}
}
