/*
 * Two const strings through nameof: Name and AuthImport.
 */
namespace Cyvevia.Bureau.Base.Modules.ImportModule.Services.Impl.Metadata
{
    public static class ConstantsForImportMetadata
    {
        public const string Name = nameof(Name);
        public const string AuthImport = nameof(AuthImport);
    }
}
