/*
 * Three string constants matching the three method names of
 * IGetClientOfficialParentForOfficialAndTypeTask, each value equal to its member name.
 */
namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks.Metadata
{
    public static class IGetClientOfficialParentForOfficialAndTypeTaskMetadata
    {
        public const string Do = "Do";

        public const string GetCurrentMotherCompanyId = "GetCurrentMotherCompanyId";
        public const string AddDaughterCompanyIfNotExists = "AddDaughterCompanyIfNotExists";
    }
}
