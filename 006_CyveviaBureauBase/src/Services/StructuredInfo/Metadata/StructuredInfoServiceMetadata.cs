/*
 * Holds two names, ShowMunicipalityDialog and GetMunicipalityName, each equal to its own name.
 */
namespace Cyvevia.Bureau.Base.Services.StructuredInfo.Metadata
{
    public static class StructuredInfoServiceMetadata
    {


        public  const string ShowMunicipalityDialog = "ShowMunicipalityDialog";
        public  const string GetMunicipalityName = "GetMunicipalityName";

    }
}
