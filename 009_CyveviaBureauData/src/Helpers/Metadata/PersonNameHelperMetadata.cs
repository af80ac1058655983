/*
 * Const names of the person name helper's methods. Each value is the member name exactly as
 * spelled, so a match on it needs that exact text.
 */
namespace Cyvevia.Bureau.Data.Helpers.Metadata
{
    public static class PersonNameHelperMetadata
    {
        public const string GetPersonName = "GetPersonName";
        public const string GetPrivatePersonNameForExtension = "GetPrivatePersonNameForExtension";
        public const string GetCompanyPersonNameForExternsion = "GetCompanyPersonNameForExternsion";
    }
}
