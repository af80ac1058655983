/*
 * Keeps name strings for a client list table view, KeyColumnName, GetKeyColumnName and Create,
 * each equal to its own identifier, with a fresh PropertyPath only for KeyColumnName.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Dx.Metadata {
    
    public static class ClientListTableViewMetadata {
        
        public const string KeyColumnName = "KeyColumnName";
        
        public const string GetKeyColumnName = "GetKeyColumnName";
        
        public const string Create = "Create";
        
        public static System.Windows.PropertyPath KeyColumnNamePath {
            get {
                return new System.Windows.PropertyPath(KeyColumnName);
            }
        }
    }
}
#pragma warning restore 1591
