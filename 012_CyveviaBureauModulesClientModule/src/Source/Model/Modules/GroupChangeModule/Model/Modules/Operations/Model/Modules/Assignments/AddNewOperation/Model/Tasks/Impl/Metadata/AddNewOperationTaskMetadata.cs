/*
 * Holds string constants whose values repeat their own identifiers, so code can name each text
 * through a compile-checked constant instead of a literal.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewOperation.Model.Tasks.Impl.Metadata 
{
    public static class AddNewOperationTaskMetadata 
	{
		public const string configurator								= "configurator";
		public const string authorizationForClientModificationTask		= "authorizationForClientModificationTask";
		public const string monitoredSaveTask							= "monitoredSaveTask";
		public const string getOperationBaseTypeTask					= "getOperationBaseTypeTask";
		public const string getYearIfExistsTask							= "getYearIfExistsTask";
		public const string documentFolderFacade						= "documentFolderFacade";

		/// <summary>
		/// The capitalised constants keep the same rule: each value equals its identifier.
		/// </summary>
		public const string Do = "Do";
		public const string CanAddNewOperation = "CanAddNewOperation";

	}
}
