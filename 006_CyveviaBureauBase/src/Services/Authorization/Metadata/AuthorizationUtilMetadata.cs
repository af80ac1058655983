/*
 * Holds two string constants, each equal to its identifier, for creating and getting an
 * authorization object.
 */
using Cyvevia.Bureau.Base.Services.Authorization;
using Metadata=Cyvevia.Bureau.Base.Services.Authorization.Metadata;

namespace Cyvevia.Bureau.Base.Services.Authorization.Metadata
{
    public static class AuthorizationUtilMetadata
    {
        public const string CreateAuthorizationObject = "CreateAuthorizationObject";
        public const string GetAuthorizationObject = "GetAuthorizationObject";
    }
}
