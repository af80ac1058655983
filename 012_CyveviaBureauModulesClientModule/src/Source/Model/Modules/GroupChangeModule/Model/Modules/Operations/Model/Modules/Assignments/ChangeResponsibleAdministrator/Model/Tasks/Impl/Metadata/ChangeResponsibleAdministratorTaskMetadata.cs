/*
 * String constants whose values equal their identifiers: three lower-case names, then two
 * capitalised ones, Do and SetResponsibleAdmin.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ChangeResponsibleAdministrator.Model.Tasks.Impl.Metadata {
    public static class ChangeResponsibleAdministratorTaskMetadata {
		public const string configurator						= "configurator";
		public const string applyOperationChangesTask   		= "applyOperationChangesTask";
		public const string loadEntityService          			= "loadEntityService";

        public const string Do 									= "Do";
		public const string SetResponsibleAdmin					= "SetResponsibleAdmin";
    }
}
