/*
 * Mirrors AuthorizationKeysConstants member by member. Each constant holds the name of the
 * matching member rather than its GUID, so code can refer to a key by its name.
 */
namespace Cyvevia.Bureau.Data.Constants.Metadata
{
    public static class AuthorizationKeysConstantsMetadata
    {
        public const string AuthToAccessAllClients = "AuthToAccessAllClients";
        public const string AuthToAccessOfficeClients = "AuthToAccessOfficeClients";
        public const string AuthToAccessMyOfficiesClients = "AuthToAccessMyOfficiesClients";
        public const string AccessOtherUsersSensitiveInfo = "AccessOtherUsersSensitiveInfo";
        public const string NavigationFromBureausearchAlwaysPossibleForClients = "NavigationFromBureausearchAlwaysPossibleForClients";
    }
}
