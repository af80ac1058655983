/*
 * A static table of string keys for the fiscal-year lookup task. Each value repeats its own
 * identifier exactly.
 */
namespace Cyvevia.Bureau.Data.Services.Documents.Impl.Metadata
{
    public static class GetFiscalYearByStartEndDateCreateIfNotExistsTaskMetadata
    {
        /// <summary>
        /// Log, container and documentFolderFacade come before the method names.
        /// </summary>
        public const string Log = "Log";
        public const string container = "container";
        public const string documentFolderFacade = "documentFolderFacade";
        /// <summary>
        /// Only Do corresponds to the single method that
        /// IGetFiscalYearByStartEndDateCreateIfNotExistsTask declares. The other method names are
        /// not part of that interface.
        /// </summary>
        public const string Do = "Do";
        public const string CreateFutureFiscalYears = "CreateFutureFiscalYears";
        public const string CreatePreviousFiscalYears = "CreatePreviousFiscalYears";
        public const string SaveChangesAndCreateYearFolder = "SaveChangesAndCreateYearFolder";
        public const string AddMonths = "AddMonths";
        public const string UpdateClientFiscalYearType = "UpdateClientFiscalYearType";
        public const string GetLatestClientFiscalYear = "GetLatestClientFiscalYear";
        public const string GetFiscalYearTypeByEndMonth = "GetFiscalYearTypeByEndMonth";
    }
}
