/*
 * Names members of the document selector view model abstraction, as constants equal to their
 * identifiers, plus new WPF PropertyPath objects per read for all but one of them.
 */
#pragma warning disable 1591

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels.Metadata {
    
    
    public static class ICyveviaDocumentSelectorVMMetadata {
        
        public const string OkClicked = "OkClicked";
        
        /// <summary>
        /// SelectedDocumentB and DocumentsList are distinct from SelectedDocumentNodeB and
        /// DocumentNodeList in the node selector tables, while MessageB and OkClicked are shared
        /// texts.
        /// </summary>
        public const string SelectedDocumentB = "SelectedDocumentB";
        
        public const string DocumentsList = "DocumentsList";
        
        public const string MessageB = "MessageB";
        
        /// <summary>
        /// OpenDocumentCommandExecute is the one name here with no path getter.
        /// </summary>
        public const string OpenDocumentCommandExecute = "OpenDocumentCommandExecute";
        
        public static System.Windows.PropertyPath OkClickedPath {
            get {
                return new System.Windows.PropertyPath(OkClicked);
            }
        }
        
        public static System.Windows.PropertyPath SelectedDocumentBPath {
            get {
                return new System.Windows.PropertyPath(SelectedDocumentB);
            }
        }
        
        public static System.Windows.PropertyPath DocumentsListPath {
            get {
                return new System.Windows.PropertyPath(DocumentsList);
            }
        }
        
        public static System.Windows.PropertyPath MessageBPath {
            get {
                return new System.Windows.PropertyPath(MessageB);
            }
        }
    }
}
#pragma warning restore 1591
