/*
 * String constants, each equal to its identifier: seven lower-case names and Do.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.RemoveOperation.Model.Tasks.Impl.Metadata {
    public static class RemoveOperationTaskMetadata {
		public const string configurator						   = "configurator";
		public const string authorizationForClientModificationTask = "authorizationForClientModificationTask";
		public const string monitoredSaveTask					   = "monitoredSaveTask";
		public const string getOperationBaseTypeTask			   = "getOperationBaseTypeTask";
		public const string getMatchesForChangeTask				   = "getMatchesForChangeTask";
		public const string loadEntityService					   = "loadEntityService";
		/// <summary>
		/// The value keeps the identifier's exact spelling; changing one without the other breaks
		/// that match.
		/// </summary>
		public const string docFolderFacde						   = "docFolderFacde"; 

		public const string Do = "Do";
	}
}
