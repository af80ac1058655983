/*
 * Names the four members of the document node selector view model abstraction, each as a constant
 * equal to its identifier and as a new WPF PropertyPath per read; the texts equal those in
 * CyveviaDocumentNodeSelectorVMMetadata.
 */
#pragma warning disable 1591

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels.Metadata {
    
    
    public static class ICyveviaDocumentNodeSelectorVMMetadata {
        
        public const string SelectedDocumentNodeB = "SelectedDocumentNodeB";
        
        public const string DocumentNodeList = "DocumentNodeList";
        
        public const string MessageB = "MessageB";
        
        public const string OkClicked = "OkClicked";
        
        /// <summary>
        /// Unlike the implementation table, this one has no command or close names; those are found
        /// only in CyveviaDocumentNodeSelectorVMMetadata.
        /// </summary>
        public static System.Windows.PropertyPath SelectedDocumentNodeBPath {
            get {
                return new System.Windows.PropertyPath(SelectedDocumentNodeB);
            }
        }
        
        public static System.Windows.PropertyPath DocumentNodeListPath {
            get {
                return new System.Windows.PropertyPath(DocumentNodeList);
            }
        }
        
        public static System.Windows.PropertyPath MessageBPath {
            get {
                return new System.Windows.PropertyPath(MessageB);
            }
        }
        
        public static System.Windows.PropertyPath OkClickedPath {
            get {
                return new System.Windows.PropertyPath(OkClicked);
            }
        }
    }
}
#pragma warning restore 1591
