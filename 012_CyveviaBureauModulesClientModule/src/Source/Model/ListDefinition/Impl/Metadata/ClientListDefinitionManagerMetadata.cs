/*
 * Lists names for a client list definition manager: three lower-case entries, two that get
 * PropertyPath wrappers, and four more with no path, each string equal to its identifier.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.ListDefinition.Impl.Metadata {
    
    public static class ClientListDefinitionManagerMetadata {
        
        public const string columnSourceUpdater = "columnSourceUpdater";
        
        public const string dataSource = "dataSource";
        
        public const string listDefinition = "listDefinition";
        
        public const string ColumnChooserSource = "ColumnChooserSource";

        public const string ColumnsSource = "ColumnsSource";

        public const string GetData = "GetData";

        public const string GetDataAsync = "GetDataAsync";

        public const string RefreshColumns = "RefreshColumns";

        public const string GetVisibleDbObjects = "GetVisibleDbObjects";

        /// <summary>
        /// Paths are created anew on each get from the constants above, so ColumnChooserSource and
        /// ColumnsSource must stay the exact text of the members being bound.
        /// </summary>
        public static System.Windows.PropertyPath ColumnChooserSourcePath {
            get {
                return new System.Windows.PropertyPath(ColumnChooserSource);
            }
        }

        public static System.Windows.PropertyPath ColumnsSourcePath {
            get {
                return new System.Windows.PropertyPath(ColumnsSource);
            }
        }
}
}
#pragma warning restore 1591
