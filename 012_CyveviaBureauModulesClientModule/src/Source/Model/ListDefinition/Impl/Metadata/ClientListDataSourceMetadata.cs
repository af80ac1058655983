/*
 * String constants whose values equal their identifiers. GetData and GetDataAsync match
 * IClientListDataSource. The others, such as Log, KeyColumnName, appServices, the two SQL
 * builders, queryFacade and AppendFilters, are not declared on that interface.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.ListDefinition.Impl.Metadata
{
    public static class ClientListDataSourceMetadata
    {
        public const string Log = "Log";
        public const string KeyColumnName = "KeyColumnName";
        public const string appServices = "appServices";
        public const string customFieldSqlBuilder = "customFieldSqlBuilder";
        public const string queryFacade = "queryFacade";
        public const string systemFilterDataProvider = "systemFilterDataProvider";
        public const string clientListSqlBuilder = "clientListSqlBuilder";
        public const string GetDataAsync = "GetDataAsync";
        public const string GetData = "GetData";
        public const string AppendFilters = "AppendFilters";
    }
}
