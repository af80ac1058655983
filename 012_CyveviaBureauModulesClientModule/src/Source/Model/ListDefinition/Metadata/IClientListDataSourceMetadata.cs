/*
 * Holds both IClientListDataSource method names, GetData and GetDataAsync, as string constants.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.ListDefinition.Metadata
{
    public static class IClientListDataSourceMetadata
    {
        public const string GetData = "GetData";
        public const string GetDataAsync = "GetDataAsync";
    }
}
