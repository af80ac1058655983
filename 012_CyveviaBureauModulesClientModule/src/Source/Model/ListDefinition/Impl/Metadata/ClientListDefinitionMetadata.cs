/*
 * Stores names for a client list definition as constants equal to their own identifiers; Columns,
 * ColumnChooserSource and GroupDefinition also get PropertyPath wrappers, while KeyColumnName,
 * appServices, DefineColumns and CreateColumns stay plain strings.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.ListDefinition.Impl.Metadata {
    
    public static class ClientListDefinitionMetadata {
        
        public const string KeyColumnName = "KeyColumnName";
        
        public const string appServices = "appServices";
        
        public const string Columns = "Columns";
        
        public const string ColumnChooserSource = "ColumnChooserSource";
        
        public const string GroupDefinition = "GroupDefinition";
        
        public const string DefineColumns = "DefineColumns";
        
        public const string CreateColumns = "CreateColumns";

        /// <summary>
        /// Each path getter builds a new single-name PropertyPath from its constant rather than
        /// repeating the literal, so a change to the constant reaches the path too.
        /// </summary>
        public static System.Windows.PropertyPath ColumnsPath {
            get {
                return new System.Windows.PropertyPath(Columns);
            }
        }

        public static System.Windows.PropertyPath ColumnChooserSourcePath {
            get {
                return new System.Windows.PropertyPath(ColumnChooserSource);
            }
        }

        public static System.Windows.PropertyPath GroupDefinitionPath {
            get {
                return new System.Windows.PropertyPath(GroupDefinition);
            }
        }
    }
}
#pragma warning restore 1591
