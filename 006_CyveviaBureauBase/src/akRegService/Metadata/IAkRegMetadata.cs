/*
 * Names the two operations of IAkReg, GetCompanyDetailsByOrgNo and QueryCompany, as string
 * constants.
 */
namespace Cyvevia.Bureau.Base.akRegService.Metadata
{
    public static class IAkRegMetadata
    {
        public const string GetCompanyDetailsByOrgNo = "GetCompanyDetailsByOrgNo";
        public const string QueryCompany = "QueryCompany";
    }
}
