/*
 * Holds fiscal year operation names as string constants equal to their field names. AddFiscalYear,
 * DeleteFiscalYear and the three year-period names have identical values in
 * IFiscalYearDataFacadeMetadata, so a key string alone does not identify which class it came from.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Metadata
{
    public static class IFiscalYearDbFacadeMetadata
    {
        public const string GetFiscalYear = "GetFiscalYear";

        public const string GetFiscalYearsByClient = "GetFiscalYearsByClient";

        public const string GetMatchingFiscalYear = "GetMatchingFiscalYear";

        public const string GetCurrentFiscalYear = "GetCurrentFiscalYear";

        public const string AddFiscalYear = "AddFiscalYear";

        public const string DeleteFiscalYear = "DeleteFiscalYear";

        public const string GetAllYearsInFiscalYearPeriods = "GetAllYearsInFiscalYearPeriods";

        public const string GetExistingYearsInFiscalYearPeriods = "GetExistingYearsInFiscalYearPeriods";

        public const string GetExistingYearsInFiscalYearPeriodsForOffice = "GetExistingYearsInFiscalYearPeriodsForOffice";
    }
}
