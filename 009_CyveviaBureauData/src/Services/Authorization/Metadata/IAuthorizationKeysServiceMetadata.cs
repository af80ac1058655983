/*
 * One string constant whose value repeats the name of the interface's only method.
 */
namespace Cyvevia.Bureau.Data.Services.Authorization.Metadata
{
    public static class IAuthorizationKeysServiceMetadata
    {
        public const string GetUserAuthorizationKeys = "GetUserAuthorizationKeys";
    }
}
