/*
 * Holds fiscal year facade operation names as string constants equal to their field names. Five of
 * them repeat values in IFiscalYearDbFacadeMetadata: AddFiscalYear, DeleteFiscalYear and the three
 * year-period names. Comparing strings therefore cannot tell the two classes apart.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure.Metadata
{
    public static class IFiscalYearDataFacadeMetadata
    {
        public const string GetFiscalYearByClientId = "GetFiscalYearByClientId";

        public const string GetFiscalYearById = "GetFiscalYearById";

        public const string GetFiscalYearTypes = "GetFiscalYearTypes";

        public const string GetFiscalYearsByIds = "GetFiscalYearsByIds";

        public const string GetFiscalYearTypeById = "GetFiscalYearTypeById";

        public const string DeleteFiscalYear = "DeleteFiscalYear";

        public const string AddFiscalYear = "AddFiscalYear";

        public const string GetAllYearsInFiscalYearPeriods = "GetAllYearsInFiscalYearPeriods";

        public const string GetExistingYearsInFiscalYearPeriods = "GetExistingYearsInFiscalYearPeriods";

        public const string GetExistingYearsInFiscalYearPeriodsForOffice = "GetExistingYearsInFiscalYearPeriodsForOffice";  
    }
}
