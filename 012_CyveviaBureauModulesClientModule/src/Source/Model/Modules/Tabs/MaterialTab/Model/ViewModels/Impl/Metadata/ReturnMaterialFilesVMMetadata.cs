/*
 * Keeps the return material files view model's member names as string constants equal to their
 * identifiers, with a PropertyPath getter for the names that are bound. Getters allocate a new
 * PropertyPath on each read, and nothing else is stored. Names without a getter, such as
 * configurator, appServices, dtpConstraintTodayOrEarlier, Initialize and SaveReceipt, are only
 * strings.
 */
using System.Windows;


namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.ViewModels.Impl.Metadata {
    public static class ReturnMaterialFilesVMMetadata  {
        /// <summary>
        /// Lowercase configurator and appServices have identical text in
        /// EditMaterialFileVMMetadata; the classes share no constant, so each copy is kept
        /// separately.
        /// </summary>
        public const string configurator = "configurator";
        public const string appServices = "appServices";
        public const string LoggedInAdminIdB = "LoggedInAdminIdB";
        public static PropertyPath LoggedInAdminIdBPath {
            get {
                return new PropertyPath( LoggedInAdminIdB );
            }
        }
        public const string LoggedInAdminOfficeIdB = "LoggedInAdminOfficeIdB";
        public static PropertyPath LoggedInAdminOfficeIdBPath {
            get {
                return new PropertyPath( LoggedInAdminOfficeIdB );
            }
        }
        public const string IsCanSaveB = "IsCanSaveB";
        public static PropertyPath IsCanSaveBPath {
            get {
                return new PropertyPath( IsCanSaveB );
            }
        }
        /// <summary>
        /// Client here has no lowercase client partner, unlike EditMaterialFileVMMetadata, which
        /// defines both.
        /// </summary>
        public const string Client = "Client";
        public static PropertyPath ClientPath {
            get {
                return new PropertyPath( Client );
            }
        }
        /// <summary>
        /// ReceiptBPath gives a PropertyPath for "ReceiptB"; the path is resolved by name on the
        /// source object when the binding runs, so a renamed member makes the binding fail at run
        /// time, not at build time.
        /// </summary>
        public const string ReceiptB = "ReceiptB";
        public static PropertyPath ReceiptBPath {
            get {
                return new PropertyPath( ReceiptB );
            }
        }
        public const string MaterialFilesB = "MaterialFilesB";
        public static PropertyPath MaterialFilesBPath {
            get {
                return new PropertyPath( MaterialFilesB );
            }
        }
        public const string ReturnedByB = "ReturnedByB";
        public static PropertyPath ReturnedByBPath {
            get {
                return new PropertyPath( ReturnedByB );
            }
        }
        public const string ReturnedToB = "ReturnedToB";
        public static PropertyPath ReturnedToBPath {
            get {
                return new PropertyPath( ReturnedToB );
            }
        }
        public const string ReturnedDateB = "ReturnedDateB";
        public static PropertyPath ReturnedDateBPath {
            get {
                return new PropertyPath( ReturnedDateB );
            }
        }
        public const string CommentB = "CommentB";
        public static PropertyPath CommentBPath {
            get {
                return new PropertyPath( CommentB );
            }
        }
        /// <summary>
        /// The two spellings differ in the case of the first three letters and are distinct
        /// strings; only DTPConstraintTodayOrEarlier has a Path.
        /// </summary>
        public const string dtpConstraintTodayOrEarlier = "dtpConstraintTodayOrEarlier";
        public const string DTPConstraintTodayOrEarlier = "DTPConstraintTodayOrEarlier";
        public static PropertyPath DTPConstraintTodayOrEarlierPath {
            get {
                return new PropertyPath( DTPConstraintTodayOrEarlier );
            }
        }
        public const string Initialize = "Initialize";
        /// <summary>
        /// SaveReceiptCommand and CanSaveReceipt get Path getters, while SaveReceipt next to them
        /// does not.
        /// </summary>
        public const string SaveReceiptCommand = "SaveReceiptCommand";
        public static PropertyPath SaveReceiptCommandPath {
            get {
                return new PropertyPath( SaveReceiptCommand );
            }
        }
        public const string CanSaveReceipt = "CanSaveReceipt";
        public static PropertyPath CanSaveReceiptPath {
            get {
                return new PropertyPath( CanSaveReceipt );
            }
        }
        public const string SaveReceipt = "SaveReceipt";
        /// <summary>
        /// CanBeClosed, PerformOnClose and ReturnedOnClose match, text for text, the entries of the
        /// same names in the edit material file and add-member dialog metadata classes.
        /// </summary>
        public const string CanBeClosed = "CanBeClosed";
        public static PropertyPath CanBeClosedPath {
            get {
                return new PropertyPath( CanBeClosed );
            }
        }
        public const string PerformOnClose = "PerformOnClose";
        public static PropertyPath PerformOnClosePath {
            get {
                return new PropertyPath( PerformOnClose );
            }
        }
        public const string ReturnedOnClose = "ReturnedOnClose";
        /// <summary>
        /// Each read of a Path getter is a new object, so keeping one in a field is the way to
        /// reuse it.
        /// </summary>
        public static PropertyPath ReturnedOnClosePath {
            get {
                return new PropertyPath( ReturnedOnClose );
            }
        }
    }
}
