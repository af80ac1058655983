/*
 * Holds two classes of name constants, each valued with its own name: four under
 * IBureauToC5ModuleServiceMetadata, and ProcessOneDirectory alone under
 * IC5ToBureauModuleServiceMetadata.
 */
namespace Cyvevia.Bureau.Base.Modules.C5Module.Services.Metadata
{
    public static class IBureauToC5ModuleServiceMetadata
    {
        public const string IsC5IntegrationBeingUsed = "IsC5IntegrationBeingUsed";
        public const string CreateXmlFileForPerson = "CreateXmlFileForPerson";
        public const string GetPersonBeforeChange = "GetPersonBeforeChange";
        public const string C5FieldsOnPersonChanged = "C5FieldsOnPersonChanged";
    }

    public static class IC5ToBureauModuleServiceMetadata
    {
        public const string ProcessOneDirectory = "ProcessOneDirectory";
    }
}
