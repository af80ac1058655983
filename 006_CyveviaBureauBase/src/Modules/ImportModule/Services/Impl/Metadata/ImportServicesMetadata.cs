/*
 * Const strings container and GetAuthorizations, each set by nameof.
 */
namespace Cyvevia.Bureau.Base.Modules.ImportModule.Services.Impl.Metadata
{
    public static class ImportServicesMetadata
    {
        public const string container = nameof(container);

        public const string GetAuthorizations = nameof(GetAuthorizations);
    }
}
