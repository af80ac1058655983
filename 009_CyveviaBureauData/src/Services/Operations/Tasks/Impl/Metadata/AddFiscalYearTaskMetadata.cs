/*
 * Holds self-named constants, the lowercase ones and Log plus method-style names, of which only Do
 * also appears in IAddFiscalYearTaskMetadata.
 */
namespace Cyvevia.Bureau.Data.Services.Operations.Tasks.Impl.Metadata
{
	public static class AddFiscalYearTaskMetadata
	{
		/// <summary>
		/// Log holds the text "Log"; it is a string, not a logger instance.
		/// </summary>
		public const string Log = nameof(Log);
		public const string dataContext = nameof(dataContext);
		/// <summary>
		/// The value is the identifier text "monthsBetweenFiscalYearStartDates", not any count of
		/// months.
		/// </summary>
		public const string monthsBetweenFiscalYearStartDates = nameof(monthsBetweenFiscalYearStartDates);
		public const string entityFactory = nameof(entityFactory);
		public const string operationDbFacade = nameof(operationDbFacade);
        public const string container = nameof(container);
		public const string settingDbFacade = nameof(settingDbFacade);
		public const string setTaxPeriodTask = nameof(setTaxPeriodTask);
		public const string customFieldDbFacade = nameof(customFieldDbFacade);
        public const string Do = nameof(Do);
		public const string CopyOperationBaseData = nameof(CopyOperationBaseData);
		public const string CopyAssignmentData = nameof(CopyAssignmentData);
		public const string GetPreviousFiscalYear = nameof(GetPreviousFiscalYear);
    }
}
