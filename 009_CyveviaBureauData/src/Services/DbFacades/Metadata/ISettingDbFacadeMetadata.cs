/*
 * Holds setting operation names as string constants; SafeGet is the one name not also found in
 * IListViewSettingDbFacadeMetadata.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Metadata
{
    public static class ISettingDbFacadeMetadata
    {
        public const string Get = "Get";

        public const string SafeGet = "SafeGet";

        public const string Set = "Set";

        public const string Remove = "Remove";

        public const string StripSettingsFromUser = "StripSettingsFromUser";
    }
}
