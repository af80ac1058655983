/*
 * Holds thirteen self-named constants; only Do also appears in
 * IGetFiscalYearAndCreateIfNotExistsTaskMetadata.
 */
namespace Cyvevia.Bureau.Data.Services.Operations.Tasks.Impl.Metadata
{
    public static class GetFiscalYearAndCreateIfNotExistsTaskMetadata
    {
        public const string entityFactory = nameof(entityFactory);
        public const string container = nameof(container);
        public const string documentFolderFacade = nameof(documentFolderFacade);
        /// <summary>
        /// setTaxPeriodTask has identical text in AddFiscalYearTaskMetadata and
        /// DeleteFiscalYearTaskMetadata too, so these strings compare equal across classes.
        /// </summary>
        public const string setTaxPeriodTask = nameof(setTaxPeriodTask);
        public const string Do = nameof(Do);
        public const string GetFiscalYearForClient = nameof(GetFiscalYearForClient);
        public const string CreateFiscalYearForClient = nameof(CreateFiscalYearForClient);
        public const string CreateFirstFiscalYear = nameof(CreateFirstFiscalYear);
        public const string CreatePreviousFiscalYears = nameof(CreatePreviousFiscalYears);
        public const string CreateFutureFiscalYears = nameof(CreateFutureFiscalYears);
        /// <summary>
        /// LeapYearFixForEndDate is just the text of its name; this class holds no date logic.
        /// </summary>
        public const string LeapYearFixForEndDate = nameof(LeapYearFixForEndDate);
        public const string SaveChangesAndCreateYearFolder = nameof(SaveChangesAndCreateYearFolder);
        public const string CreateFiscalYearObject = nameof(CreateFiscalYearObject);
    }
}
