/*
 * String constants whose values match their identifiers. Log is among them and starts with a
 * capital, as do the method names Do and AddFY.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.NewFiscalYear.Model.Tasks.Impl.Metadata 
{
    public static class AddYearTaskMetadata 
	{
		public const string configurator							= "configurator";
		public const string monitoredSaveTask						= "monitoredSaveTask";
		public const string documentFolderFacade					= "documentFolderFacade";
		public const string loadEntityService                       = "loadEntityService";
		public const string dataFacade                              = "dataFacade";
		public const string applyFolderTemplateOnClientService      = "applyFolderTemplateOnClientService";
		/// <summary>
		/// The lower-case names end with Log, so casing alone does not separate the two groups in
		/// this class.
		/// </summary>
		public const string Log                                     = "Log";

		public const string Do = "Do";
		public const string AddFY = "AddFY";
	}
}
