/*
 * Holds the two IMunicipalityDialogService method names, Show and GetMunicipalityCodeAndName.
 */
namespace Cyvevia.Bureau.Base.Services.StructuredInfo.Municipality.Metadata
{
    public static class IMunicipalityDialogServiceMetadata
    {
        public const string Show = "Show";
        public const string GetMunicipalityCodeAndName = "GetMunicipalityCodeAndName";
    }
}
