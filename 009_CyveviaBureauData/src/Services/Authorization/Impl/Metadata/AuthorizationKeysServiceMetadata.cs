/*
 * Two string constants: a lowercase "container" and the name of the interface's only method.
 */
namespace Cyvevia.Bureau.Data.Services.Authorization.Impl.Metadata
{
    public static class AuthorizationKeysServiceMetadata
    {
        public const string container = "container";
        public const string GetUserAuthorizationKeys = "GetUserAuthorizationKeys";
    }
}
