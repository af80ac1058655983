/*
 * Holds GetAuthorizations, with the same value as the constant of that name in
 * IAuthorizationCapableMetadata.
 */
using Cyvevia.Bureau.Base.Services.Authorization;
using Metadata=Cyvevia.Bureau.Base.Services.Authorization.Metadata;

namespace Cyvevia.Bureau.Base.Modules.TimeViewImportModule.Services.Impl.Metadata
{
    public static class TimeViewImportServicesMetadata
    {
        public const string GetAuthorizations = "GetAuthorizations";
    }
}
