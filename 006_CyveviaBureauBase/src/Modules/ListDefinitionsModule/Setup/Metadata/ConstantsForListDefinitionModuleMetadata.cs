/*
 * Nameof constants Name and AuthEditOrCreateSharedLists; the value of Name is "Name", not a module
 * name.
 */
namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Setup.Metadata
{
    public static class ConstantsForListDefinitionModuleMetadata
    {
        public const string Name = nameof(Name);
        public const string AuthEditOrCreateSharedLists = nameof(AuthEditOrCreateSharedLists);
    }
}
