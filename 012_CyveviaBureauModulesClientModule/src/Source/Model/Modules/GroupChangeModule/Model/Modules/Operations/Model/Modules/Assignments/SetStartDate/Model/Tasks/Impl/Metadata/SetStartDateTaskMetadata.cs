/*
 * String constants, each equal to its identifier: three lower-case names, including
 * integrationDataFacade, and Do.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStartDate.Model.Tasks.Impl.Metadata {
    public static class SetStartDateTaskMetadata {
		public const string applyOperationChangesTask	= "applyOperationChangesTask";
		public const string integrationDataFacade		= "integrationDataFacade";
		public const string loadEntityService			= "loadEntityService";

        public const string Do 							= "Do";
    }
}
