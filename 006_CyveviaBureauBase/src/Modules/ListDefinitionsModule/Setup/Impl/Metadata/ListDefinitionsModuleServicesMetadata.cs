/*
 * One nameof constant, GetAuthorizations, holding its own identifier.
 */
namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Setup.Impl.Metadata
{
    public static class ListDefinitionsModuleServicesMetadata
    {
        public const string GetAuthorizations = nameof(GetAuthorizations);
    }
}
