/*
 * Name constants equal to their own names; Show and GetMunicipalityCodeAndName repeat
 * IMunicipalityDialogService, while configurator, splitString and GetMuniciplaityName have no
 * counterpart there.
 */
namespace Cyvevia.Bureau.Base.Services.StructuredInfo.Municipality.Impl.Metadata
{
    public static class MunicipalityDialogServiceMetadata
    {
        public const string configurator = "configurator";
        public const string splitString = "splitString";
        public const string Show = "Show";
        public const string GetMuniciplaityName = "GetMuniciplaityName";
        public const string GetMunicipalityCodeAndName = "GetMunicipalityCodeAndName";

    }
}
