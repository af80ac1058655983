/*
 * String constants, each equal to its identifier: two lower-case names and Do.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetEndDate.Model.Tasks.Impl.Metadata {
    public static class SetEndDateTaskMetadata {
		public const string applyOperationChangesTask	= "applyOperationChangesTask";
		public const string loadEntityService			= "loadEntityService";

		public const string Do						  = "Do";
    }
}
