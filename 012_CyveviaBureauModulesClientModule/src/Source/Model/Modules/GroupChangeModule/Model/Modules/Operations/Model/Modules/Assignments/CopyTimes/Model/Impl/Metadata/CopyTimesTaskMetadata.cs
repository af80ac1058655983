/*
 * String constants whose values equal their identifiers. The first fifteen hold lower-case names.
 * Do follows, then four more capitalised names separated from Do by a blank line.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.CopyTimes.Model.Impl.Metadata {
    public static class CopyTimesTaskMetadata {
		public const string configurator							= "configurator";
		public const string loadEntityService							= "loadEntityService";
		public const string fiscalYearDbFacade						    = "fiscalYearDbFacade";
		public const string entityGuidService							= "entityGuidService";
		public const string clientFisalYearAndOperationDictionary		= "clientFisalYearAndOperationDictionary";
		public const string operationDbFacade							= "operationDbFacade";
		public const string internalOperationsBase						= "internalOperationsBase";
		public const string officeDataFacadeTimeView					= "officeDataFacadeTimeView";
		public const string clientOperationDataFacadeTimeView			= "clientOperationDataFacadeTimeView";
		public const string appServices									= "appServices";
		public const string log											= "log";
		public const string operationIntegrationHelper					= "operationIntegrationHelper";
		public const string operationBaseClosedInfoService				= "operationBaseClosedInfoService";
		public const string settingDbFacade								= "settingDbFacade";
		public const string integrationDataFacade						= "integrationDataFacade";

		public const string Do											= "Do";

		/// <summary>
		/// A new entry here needs a value that repeats its constant name exactly, as each existing
		/// entry does.
		/// </summary>
		public const string CloseOperation								= "CloseOperation";
		public const string CopyTimesForPlanning 						= "CopyTimesForPlanning";
		public const string AddNewYearExecute							= "AddNewYearExecute";
		public const string GetFutureStartAndEndDates                   = "GetFutureStartAndEndDates";
    }
}
