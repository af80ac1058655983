/*
 * Gives string names for the version-change view model's members, plus binding paths built from
 * some of them. Each constant's value repeats its own identifier, so code that picks a member by
 * name, such as a property-change notice or a binding, can use the constant instead of a typed
 * literal. The path getters wrap selected constants in a WPF PropertyPath and make a new object on
 * every read.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Base.Modules.DebugModule.ChangeBureauVersion.ViewModel.Impl.Metadata {
    /// <summary>
    /// Static, so it holds no state and needs no setup; callers can read it in any order.
    /// </summary>
    public static class ChangeBureauVersionVMMetadata {
        
        /// <summary>
        /// Values are consts, so other assemblies that read them keep the value they were built
        /// with until they are rebuilt; change a value only together with every place that matches
        /// it.
        /// </summary>
        public const string filePath = "filePath";
        
        public const string configurator = "configurator";
        
        public const string versionManagerService = "versionManagerService";
        
        public const string Save = "Save";
        
        public const string UpdateBureauDebugFile = "UpdateBureauDebugFile";
        
        public const string UpdateDataBase = "UpdateDataBase";
        
        public const string UpdateMultiOffice = "UpdateMultiOffice";
        
        public const string Init = "Init";
        
        public const string GetIsMultiOfficeActive = "GetIsMultiOfficeActive";
        
        public const string UseDocumentTotalSettingB = "UseDocumentTotalSettingB";
        
        public const string UseMultiOfficeSettingB = "UseMultiOfficeSettingB";
        
        /// <summary>
        /// _packageVersionChange and PackageVersionChange below are distinct texts, and only the
        /// capitalised one without an underscore has a path getter.
        /// </summary>
        public const string _packageVersionChange = "_packageVersionChange";
        
        public const string PackageVersionChange = "PackageVersionChange";
        
        public const string PackageVersionChangeItems = "PackageVersionChangeItems";
        
        public const string IsPremiumCheckedB = "IsPremiumCheckedB";
        
        public const string IsStandardCheckedB = "IsStandardCheckedB";
        
        public const string IsLightCheckedB = "IsLightCheckedB";
        
        public const string UseTimeViewSetting = "UseTimeViewSetting";
        
        public const string CurrentCertificatePackageVersionB = "CurrentCertificatePackageVersionB";
        
        public const string CurrentDatabasePackageVersionB = "CurrentDatabasePackageVersionB";
        
        /// <summary>
        /// SaveCommand and Save are separate names, and only SaveCommand gets a path getter below.
        /// </summary>
        public const string SaveCommand = "SaveCommand";
        
        /// <summary>
        /// CanBeClosed, PerformOnClose and ReturnedOnClose carry the same texts as the like-named
        /// constants in the document node selector metadata.
        /// </summary>
        public const string CanBeClosed = "CanBeClosed";
        
        public const string PerformOnClose = "PerformOnClose";
        
        public const string ReturnedOnClose = "ReturnedOnClose";
        
        /// <summary>
        /// ReadLicenseInfoXml, like Init and the Update names, has no path getter; one in the same
        /// pattern is needed if a binding must use it.
        /// </summary>
        public const string ReadLicenseInfoXml = "ReadLicenseInfoXml";
        
        /// <summary>
        /// Each path getter passes the constant rather than a fresh literal, so the path text
        /// cannot drift from the constant; a new PropertyPath is built per call, so a caller that
        /// reads one in a loop may keep it.
        /// </summary>
        public static System.Windows.PropertyPath UseDocumentTotalSettingBPath {
            get {
                return new System.Windows.PropertyPath(UseDocumentTotalSettingB);
            }
        }
        
        public static System.Windows.PropertyPath UseMultiOfficeSettingBPath {
            get {
                return new System.Windows.PropertyPath(UseMultiOfficeSettingB);
            }
        }

        public static System.Windows.PropertyPath PackageVersionChangePath {
            get {
                return new System.Windows.PropertyPath(PackageVersionChange);
            }
        }
        
        public static System.Windows.PropertyPath PackageVersionChangeItemsPath {
            get {
                return new System.Windows.PropertyPath(PackageVersionChangeItems);
            }
        }
        
        public static System.Windows.PropertyPath IsPremiumCheckedBPath {
            get {
                return new System.Windows.PropertyPath(IsPremiumCheckedB);
            }
        }
        
        public static System.Windows.PropertyPath IsStandardCheckedBPath {
            get {
                return new System.Windows.PropertyPath(IsStandardCheckedB);
            }
        }
        
        public static System.Windows.PropertyPath IsLightCheckedBPath {
            get {
                return new System.Windows.PropertyPath(IsLightCheckedB);
            }
        }
        
        public static System.Windows.PropertyPath UseTimeViewSettingPath {
            get {
                return new System.Windows.PropertyPath(UseTimeViewSetting);
            }
        }
        
        public static System.Windows.PropertyPath CurrentCertificatePackageVersionBPath {
            get {
                return new System.Windows.PropertyPath(CurrentCertificatePackageVersionB);
            }
        }
        
        public static System.Windows.PropertyPath CurrentDatabasePackageVersionBPath {
            get {
                return new System.Windows.PropertyPath(CurrentDatabasePackageVersionB);
            }
        }
        
        public static System.Windows.PropertyPath SaveCommandPath {
            get {
                return new System.Windows.PropertyPath(SaveCommand);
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
    }
}
#pragma warning restore 1591
