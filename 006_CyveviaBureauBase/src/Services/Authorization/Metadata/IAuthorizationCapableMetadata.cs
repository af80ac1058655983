/*
 * Holds GetAuthorizations, the name of IAuthorizationCapable's only method, as a string constant.
 */
using Cyvevia.Bureau.Base.Services.Authorization;
using Metadata=Cyvevia.Bureau.Base.Services.Authorization.Metadata;

namespace Cyvevia.Bureau.Base.Services.Authorization.Metadata 
{
    public static class IAuthorizationCapableMetadata
    {
        public const string GetAuthorizations = "GetAuthorizations";
    }
}
