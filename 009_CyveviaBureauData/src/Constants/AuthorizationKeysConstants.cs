/*
 * Holds five authorization keys as constant GUID strings, one per access right.
 * AuthorizationKeysConstantsMetadata repeats each member name here as a plain string.
 */
namespace Cyvevia.Bureau.Data.Constants
{
    public static class AuthorizationKeysConstants
    {
        public const string AuthToAccessAllClients = "D412EBBF-C65F-4770-9CE5-45E61D0CB356";
        public const string AuthToAccessOfficeClients = "53DCD537-D908-42BB-9F4D-EC509B8D9CF1";
        public const string AuthToAccessMyOfficiesClients = "1C8C7A32-D9E2-4CA1-ADE2-7D606EAB9260";
        public const string AccessOtherUsersSensitiveInfo = "DC90388E-87D8-4015-BB9C-F2173EFE8A0E";
        public const string NavigationFromBureausearchAlwaysPossibleForClients = "75714C5B-9295-4C4F-ACBD-E329E0491A14";
    }
}
