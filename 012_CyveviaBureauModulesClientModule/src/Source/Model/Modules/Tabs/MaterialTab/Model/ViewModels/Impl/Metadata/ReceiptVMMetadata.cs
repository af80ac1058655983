/*
 * Lists the receipt view model's member names as string constants, each paired with a Path getter
 * that wraps the name in a fresh PropertyPath, so bindings in XAML or code can reference those
 * members by one shared value. Every entry here has a Path; unlike the sibling classes, there are
 * no string-only names.
 */
using System.Windows;


namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.ViewModels.Impl.Metadata {
    public static class ReceiptVMMetadata  {
        public const string ReceiptBureauDataB = "ReceiptBureauDataB";
        public static PropertyPath ReceiptBureauDataBPath {
            get {
                return new PropertyPath( ReceiptBureauDataB );
            }
        }
        public const string ReceiptExternalNameB = "ReceiptExternalNameB";
        public static PropertyPath ReceiptExternalNameBPath {
            get {
                return new PropertyPath( ReceiptExternalNameB );
            }
        }
        public const string ReceiptExternalDataB = "ReceiptExternalDataB";
        public static PropertyPath ReceiptExternalDataBPath {
            get {
                return new PropertyPath( ReceiptExternalDataB );
            }
        }
        /// <summary>
        /// DateStringBPath yields a PropertyPath whose Path is "DateStringB", which resolves
        /// against whatever object is the binding source, not against this static class.
        /// </summary>
        public const string DateStringB = "DateStringB";
        public static PropertyPath DateStringBPath {
            get {
                return new PropertyPath( DateStringB );
            }
        }
        public const string IsReturnReceiptB = "IsReturnReceiptB";
        public static PropertyPath IsReturnReceiptBPath {
            get {
                return new PropertyPath( IsReturnReceiptB );
            }
        }
        public const string CommentB = "CommentB";
        public static PropertyPath CommentBPath {
            get {
                return new PropertyPath( CommentB );
            }
        }
        public const string ReceiptAdminNameB = "ReceiptAdminNameB";
        public static PropertyPath ReceiptAdminNameBPath {
            get {
                return new PropertyPath( ReceiptAdminNameB );
            }
        }
        /// <summary>
        /// MaterialFileNames is the only name here without the B suffix, yet it has a Path like the
        /// others.
        /// </summary>
        public const string MaterialFileNames = "MaterialFileNames";
        public static PropertyPath MaterialFileNamesPath {
            get {
                return new PropertyPath( MaterialFileNames );
            }
        }
    }
}
