/*
 * Holds the work year operation names as string constants equal to their field names.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Metadata
{
    public static class IWorkYearDbFacadeMetadata
    {
        public const string GetFiscalYearForWorkYear = "GetFiscalYearForWorkYear";

        public const string GetWorkYearSetting = "GetWorkYearSetting";
    }
}
