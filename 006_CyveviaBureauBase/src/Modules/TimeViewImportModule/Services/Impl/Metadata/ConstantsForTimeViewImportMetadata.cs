/*
 * Holds two string constants, Name and AuthTimeViewImport, and each value is the identifier itself
 * written as text.
 */
using Cyvevia.Bureau.Base.Services.Authorization;
using Metadata=Cyvevia.Bureau.Base.Services.Authorization.Metadata;

namespace Cyvevia.Bureau.Base.Modules.TimeViewImportModule.Services.Impl.Metadata
{
    public static class ConstantsForTimeViewImportMetadata
    {
        public const string Name = "Name";
        public const string AuthTimeViewImport = "AuthTimeViewImport";
    }
}
