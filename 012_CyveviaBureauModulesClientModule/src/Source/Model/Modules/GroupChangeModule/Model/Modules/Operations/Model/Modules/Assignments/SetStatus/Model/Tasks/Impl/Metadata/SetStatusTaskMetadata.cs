/*
 * String constants, each equal to its identifier: five lower-case names, then Do and
 * ActionToPerform.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStatus.Model.Tasks.Impl.Metadata {
    public static class SetStatusTaskMetadata {
		public const string configurator							= "configurator";
		public const string applyOperationChangesTask				= "applyOperationChangesTask";
		public const string operationBaseClosedInfoService			= "operationBaseClosedInfoService";
		public const string loadEntityService						= "loadEntityService";
		public const string operationIntegrationHelper				= "operationIntegrationHelper";

		public const string Do								   		= "Do";
		/// <summary>
		/// Like every entry, this value must stay identical to the constant name beside it.
		/// </summary>
		public const string ActionToPerform							= "ActionToPerform";

	}
}
