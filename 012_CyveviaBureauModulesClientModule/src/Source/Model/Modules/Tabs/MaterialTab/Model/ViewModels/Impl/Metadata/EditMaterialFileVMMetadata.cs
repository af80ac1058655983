/*
 * Collects the member names of the edit material file view model as string constants, so code that
 * needs a member's name as text can use one shared value instead of a literal. Each constant's
 * value equals its own identifier. Names used in bindings also get a Path property that wraps the
 * name in a new WPF PropertyPath on every read; entries with no Path companion are offered only as
 * strings. Only the constants are stored, so members can be used in any order.
 */
using System.Windows;


namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.ViewModels.Impl.Metadata {
    public static class EditMaterialFileVMMetadata  {
        /// <summary>
        /// Path getters appear only for capitalised names, and not for all of them; lowercase names
        /// such as this one are strings only.
        /// </summary>
        public const string configurator = "configurator";
        public const string appServices = "appServices";
        public const string MaterialTypes = "MaterialTypes";
        /// <summary>
        /// Each read constructs a new PropertyPath from the constant. For example,
        /// MaterialTypesPath gives an object whose Path is "MaterialTypes", and two reads give two
        /// distinct objects, so compare by Path rather than by reference.
        /// </summary>
        public static PropertyPath MaterialTypesPath {
            get {
                // The string overload treats the text as a path expression; a bare name with no
                // dots or indexers selects one property on the binding source.
                return new PropertyPath( MaterialTypes );
            }
        }
        /// <summary>
        /// client and Client are separate constants that differ only in case; they are different
        /// strings to any ordinal comparison, so the two must not be swapped.
        /// </summary>
        public const string client = "client";
        public const string Client = "Client";
        public static PropertyPath ClientPath {
            get {
                return new PropertyPath( Client );
            }
        }
        /// <summary>
        /// materialFile and MaterialFile follow the same lower/upper pairing as client and Client;
        /// only the upper one has a Path.
        /// </summary>
        public const string materialFile = "materialFile";
        public const string MaterialFile = "MaterialFile";
        public static PropertyPath MaterialFilePath {
            get {
                return new PropertyPath( MaterialFile );
            }
        }
        /// <summary>
        /// SetReturnedVisibility has no Path getter, so binding code that needs one must build its
        /// own PropertyPath.
        /// </summary>
        public const string SetReturnedVisibility = "SetReturnedVisibility";
        /// <summary>
        /// Each B-suffixed name below pairs a constant with a getter named by the same stem plus
        /// Path, e.g. LoggedInAdminIdB with LoggedInAdminIdBPath.
        /// </summary>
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
        public const string ClientsFiscalYearsB = "ClientsFiscalYearsB";
        public static PropertyPath ClientsFiscalYearsBPath {
            get {
                return new PropertyPath( ClientsFiscalYearsB );
            }
        }
        public const string ClientsOperationsB = "ClientsOperationsB";
        public static PropertyPath ClientsOperationsBPath {
            get {
                return new PropertyPath( ClientsOperationsB );
            }
        }
        public const string IsCanSaveB = "IsCanSaveB";
        public static PropertyPath IsCanSaveBPath {
            get {
                return new PropertyPath( IsCanSaveB );
            }
        }
        public const string TypeB = "TypeB";
        public static PropertyPath TypeBPath {
            get {
                return new PropertyPath( TypeB );
            }
        }
        public const string OperationB = "OperationB";
        public static PropertyPath OperationBPath {
            get {
                return new PropertyPath( OperationB );
            }
        }
        public const string FiscalYearB = "FiscalYearB";
        public static PropertyPath FiscalYearBPath {
            get {
                return new PropertyPath( FiscalYearB );
            }
        }
        public const string EndMonthB = "EndMonthB";
        public static PropertyPath EndMonthBPath {
            get {
                return new PropertyPath( EndMonthB );
            }
        }
        public const string ClientOperationEndMonthsB = "ClientOperationEndMonthsB";
        public static PropertyPath ClientOperationEndMonthsBPath {
            get {
                return new PropertyPath( ClientOperationEndMonthsB );
            }
        }
        public const string EndMonthVisibilityB = "EndMonthVisibilityB";
        public static PropertyPath EndMonthVisibilityBPath {
            get {
                return new PropertyPath( EndMonthVisibilityB );
            }
        }
        public const string ReceivedByB = "ReceivedByB";
        public static PropertyPath ReceivedByBPath {
            get {
                return new PropertyPath( ReceivedByB );
            }
        }
        public const string ReceivedDateB = "ReceivedDateB";
        public static PropertyPath ReceivedDateBPath {
            get {
                return new PropertyPath( ReceivedDateB );
            }
        }
        /// <summary>
        /// ReturnedDateB and ReturnedToB also appear with identical text in
        /// ReturnMaterialFilesVMMetadata; the two classes keep separate copies, so editing one
        /// leaves the other unchanged.
        /// </summary>
        public const string ReturnedDateB = "ReturnedDateB";
        public static PropertyPath ReturnedDateBPath {
            get {
                return new PropertyPath( ReturnedDateB );
            }
        }
        public const string ReceivedFromB = "ReceivedFromB";
        public static PropertyPath ReceivedFromBPath {
            get {
                return new PropertyPath( ReceivedFromB );
            }
        }
        public const string NameB = "NameB";
        public static PropertyPath NameBPath {
            get {
                return new PropertyPath( NameB );
            }
        }
        public const string ReturnedToB = "ReturnedToB";
        public static PropertyPath ReturnedToBPath {
            get {
                return new PropertyPath( ReturnedToB );
            }
        }
        public const string IsReturnedB = "IsReturnedB";
        public static PropertyPath IsReturnedBPath {
            get {
                return new PropertyPath( IsReturnedB );
            }
        }
        public const string ReturnedVisibilityB = "ReturnedVisibilityB";
        public static PropertyPath ReturnedVisibilityBPath {
            get {
                return new PropertyPath( ReturnedVisibilityB );
            }
        }
        public const string SaveMaterialFilesCommand = "SaveMaterialFilesCommand";
        public static PropertyPath SaveMaterialFilesCommandPath {
            get {
                return new PropertyPath( SaveMaterialFilesCommand );
            }
        }
        /// <summary>
        /// dtpConstraintTodayOrEarlier and DTPConstraintTodayOrEarlier differ in the case of the
        /// first three letters; only the second has a Path getter.
        /// </summary>
        public const string dtpConstraintTodayOrEarlier = "dtpConstraintTodayOrEarlier";
        public const string DTPConstraintTodayOrEarlier = "DTPConstraintTodayOrEarlier";
        public static PropertyPath DTPConstraintTodayOrEarlierPath {
            get {
                return new PropertyPath( DTPConstraintTodayOrEarlier );
            }
        }
        /// <summary>
        /// Names here without Path getters, such as Initialize, SetEndDateComboValues and
        /// SaveMaterialFile, exist only as strings for code that refers to members by name.
        /// </summary>
        public const string Initialize = "Initialize";
        public const string SetEndDateComboValues = "SetEndDateComboValues";
        public const string CanSaveMaterialFile = "CanSaveMaterialFile";
        public static PropertyPath CanSaveMaterialFilePath {
            get {
                return new PropertyPath( CanSaveMaterialFile );
            }
        }
        public const string openMaterialInlamnatCheckPoints = "openMaterialInlamnatCheckPoints";
        public const string openMaterialReturnedCheckPoints = "openMaterialReturnedCheckPoints";
        public const string SaveMaterialFile = "SaveMaterialFile";
        public const string SetMaterialFileDescription = "SetMaterialFileDescription";
        public const string GetClientsFiscalYears = "GetClientsFiscalYears";
        public const string GetClientsOperations = "GetClientsOperations";
        /// <summary>
        /// CanBeClosed, PerformOnClose and ReturnedOnClose recur with identical text and Path
        /// getters in the return material files and add-member dialog metadata classes; each class
        /// keeps its own copy.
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
        /// Because these are const, their text is copied into any assembly that compiles against
        /// them; those assemblies see a changed value only after they are rebuilt.
        /// </summary>
        public static PropertyPath ReturnedOnClosePath {
            get {
                return new PropertyPath( ReturnedOnClose );
            }
        }
    }
}
