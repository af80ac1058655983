/*
 * String constants equal to their identifiers: three lower-case names, then Do, then SetCoWorkers,
 * RemoveCoWorker and AddCoWorker.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetCoworker.Model.Tasks.Impl.Metadata {
    public static class SetCoWorkerTaskMetadata {
		public const string applyOperationChangesTask				= "applyOperationChangesTask";
		public const string entityFactory							= "entityFactory";
		public const string getUnselectablesTask						= "getUnselectablesTask";

		public const string Do										= "Do";

        public const string SetCoWorkers							= "SetCoWorkers";
        public const string RemoveCoWorker						    = "RemoveCoWorker";
        public const string AddCoWorker							    = "AddCoWorker";
    }
}
