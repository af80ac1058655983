/*
 * Supplies names for the document node selector view model: its command, closing and selection
 * members as string constants, and WPF PropertyPath objects for the ones used in bindings. Values
 * repeat their identifiers, and each path getter builds a new object from its constant on every
 * read.
 */
#pragma warning disable 1591

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels.Impl.Metadata {
    
    
    /// <summary>
    /// Its OkClicked, DocumentNodeList, SelectedDocumentNodeB and MessageB equal the constants in
    /// ICyveviaDocumentNodeSelectorVMMetadata.
    /// </summary>
    public static class CyveviaDocumentNodeSelectorVMMetadata {
        
        public const string configurator = "configurator";
        
        /// <summary>
        /// OkCommand uses Ok while OKCommandCanExecute and OKCommandExecute use OK; names match by
        /// exact case, so copy them as written.
        /// </summary>
        public const string OkCommand = "OkCommand";
        
        public const string CancelCommand = "CancelCommand";
        
        /// <summary>
        /// CanBeClosed, PerformOnClose and ReturnedOnClose hold the same texts as in
        /// ChangeBureauVersionVMMetadata.
        /// </summary>
        public const string CanBeClosed = "CanBeClosed";
        
        public const string PerformOnClose = "PerformOnClose";
        
        public const string ReturnedOnClose = "ReturnedOnClose";
        
        public const string OkClicked = "OkClicked";
        
        public const string DocumentNodeList = "DocumentNodeList";
        
        public const string SelectedDocumentNodeB = "SelectedDocumentNodeB";
        
        public const string MessageB = "MessageB";
        
        /// <summary>
        /// CloseWindow, configurator and the four CanExecute and Execute names get no path getter;
        /// every other name here does.
        /// </summary>
        public const string CloseWindow = "CloseWindow";
        
        public const string OKCommandCanExecute = "OKCommandCanExecute";
        
        public const string CancelCommandCanExecute = "CancelCommandCanExecute";
        
        public const string OKCommandExecute = "OKCommandExecute";
        
        public const string CancelCommandExecute = "CancelCommandExecute";
        
        public static System.Windows.PropertyPath OkCommandPath {
            get {
                return new System.Windows.PropertyPath(OkCommand);
            }
        }
        
        public static System.Windows.PropertyPath CancelCommandPath {
            get {
                return new System.Windows.PropertyPath(CancelCommand);
            }
        }
        
        public static System.Windows.PropertyPath CanBeClosedPath {
            get {
                return new System.Windows.PropertyPath(CanBeClosed);
            }
        }
        
        public static System.Windows.PropertyPath PerformOnClosePath {
            get {
                return new System.Windows.PropertyPath(PerformOnClose);
            }
        }
        
        public static System.Windows.PropertyPath ReturnedOnClosePath {
            get {
                return new System.Windows.PropertyPath(ReturnedOnClose);
            }
        }
        
        public static System.Windows.PropertyPath OkClickedPath {
            get {
                return new System.Windows.PropertyPath(OkClicked);
            }
        }
        
        /// <summary>
        /// DocumentNodeList differs from DocumentsList in the document selector table; the two
        /// selectors do not share these names.
        /// </summary>
        public static System.Windows.PropertyPath DocumentNodeListPath {
            get {
                return new System.Windows.PropertyPath(DocumentNodeList);
            }
        }
        
        public static System.Windows.PropertyPath SelectedDocumentNodeBPath {
            get {
                return new System.Windows.PropertyPath(SelectedDocumentNodeB);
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
