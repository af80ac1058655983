/*
 * Holds one constant whose value keeps the leading @ sign: "@return".
 */
namespace Cyvevia.Bureau.Base.akRegService.Metadata
{
    public static class GetCompanyDetailsByOrgNoResponseMetadata
    {
        public const string @return = "@return";
    }
}
