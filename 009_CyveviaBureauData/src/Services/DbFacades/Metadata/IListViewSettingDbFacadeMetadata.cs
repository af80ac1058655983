/*
 * Holds list view setting operation names; all four values equal those of the same fields in
 * ISettingDbFacadeMetadata.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Metadata
{
    public static class IListViewSettingDbFacadeMetadata
    {
        public const string Get = "Get";

        public const string Set = "Set";

        public const string Remove = "Remove";

        public const string StripSettingsFromUser = "StripSettingsFromUser";
    }
}
