/*
 * Interface-level names for the three public lookups. GetClientOfficialIds stands for both of its
 * overloads.
 */
namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.SystemFilter.Metadata
{
    public static class ISystemFilterDataProviderMetadata
    {
        public const string GetClientOfficialIds = "GetClientOfficialIds";
        public const string GetClientIds = "GetClientIds";
        public const string GetFavoriteClientIds = "GetFavoriteClientIds";
    }
}
