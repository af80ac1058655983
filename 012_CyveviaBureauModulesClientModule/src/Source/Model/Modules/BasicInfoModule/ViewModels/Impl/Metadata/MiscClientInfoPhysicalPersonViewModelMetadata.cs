/*
 * Gives name strings for a miscellaneous client info view model for a physical person, each equal
 * to its identifier, with fresh PropertyPath wrappers for SelectAParentClientCmd and Client.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels.Impl.Metadata {
    
    public static class MiscClientInfoPhysicalPersonViewModelMetadata {
        
        /// <summary>
        /// Lower-case client has no path, and its text differs from Client only in case.
        /// </summary>
        public const string client = "client";
        
        public const string SelectAParentClientCmd = "SelectAParentClientCmd";
        
        public const string Client = "Client";
        
        public static System.Windows.PropertyPath SelectAParentClientCmdPath {
            get {
                return new System.Windows.PropertyPath(SelectAParentClientCmd);
            }
        }
        
        public static System.Windows.PropertyPath ClientPath {
            get {
                return new System.Windows.PropertyPath(Client);
            }
        }
    }
}
#pragma warning restore 1591
