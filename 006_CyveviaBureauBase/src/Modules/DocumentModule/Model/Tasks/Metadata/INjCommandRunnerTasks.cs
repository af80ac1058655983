/*
 * Holds name tables that match the task abstractions: the command runner, the app-run task, the
 * run-from-operation-base task and the validation result. Each constant repeats its identifier,
 * and each value here equals the like-named constant in the matching implementation table, so
 * either table gives the same string. Path getters wrap those constants in new WPF PropertyPath
 * objects on every read and keep no state.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Metadata {
    /// <summary>
    /// Same names and paths as NjCommandRunnerTaskMetadata minus container, appServices and
    /// SendAnalyticsEvent; keep the two in step when a name is added or renamed.
    /// </summary>
    public static class INjCommandRunnerTaskMetadata {
        
        public const string NjCommand = "NjCommand";
        
        public const string Client = "Client";
        
        public const string FiscalYear = "FiscalYear";
        
        public const string OperationBase = "OperationBase";
        
        /// <summary>
        /// Do sits between OperationBase and FilePath here but last-but-one in the implementation
        /// table; order does not matter, since each constant stands alone.
        /// </summary>
        public const string Do = "Do";
        
        public const string FilePath = "FilePath";

        public const string OperationEndMonth = "OperationEndMonth";

        public const string IsRefreshClientOnExecute = "IsRefreshClientOnExecute";

        /// <summary>
        /// IsRunFromDocument has a path getter like the other capitalised names here; Do has none.
        /// </summary>
        public const string IsRunFromDocument = "IsRunFromDocument";

        public const string NewlyAddedOperationId = "NewlyAddedOperationId";

        public const string AnalyticNamePrefix = "AnalyticNamePrefix";

        /// <summary>
        /// Each getter passes its constant, so the path text follows any edit to it; a new
        /// PropertyPath is built per read.
        /// </summary>
        public static System.Windows.PropertyPath NjCommandPath {
            get {
                return new System.Windows.PropertyPath(NjCommand);
            }
        }
        
        public static System.Windows.PropertyPath ClientPath {
            get {
                return new System.Windows.PropertyPath(Client);
            }
        }
        
        public static System.Windows.PropertyPath FiscalYearPath {
            get {
                return new System.Windows.PropertyPath(FiscalYear);
            }
        }
        
        public static System.Windows.PropertyPath OperationBasePath {
            get {
                return new System.Windows.PropertyPath(OperationBase);
            }
        }
        
        public static System.Windows.PropertyPath FilePathPath {
            get {
                return new System.Windows.PropertyPath(FilePath);
            }
        }
        
        public static System.Windows.PropertyPath OperationEndMonthPath {
            get {
                return new System.Windows.PropertyPath(OperationEndMonth);
            }
        }

        public static System.Windows.PropertyPath IsRefreshClientOnExecutePath {
            get {
                return new System.Windows.PropertyPath(IsRefreshClientOnExecute);
            }
        }

        public static System.Windows.PropertyPath IsRunFromDocumentPath {
            get {
                return new System.Windows.PropertyPath(IsRunFromDocument);
            }
        }

        public static System.Windows.PropertyPath NewlyAddedOperationIdPath {
            get {
                return new System.Windows.PropertyPath(NewlyAddedOperationId);
            }
        }

        public static System.Windows.PropertyPath AnalyticNamePrefixPath {
            get {
                return new System.Windows.PropertyPath(AnalyticNamePrefix);
            }
        }
    }
}

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Metadata {
    /// <summary>
    /// Subset of RunNjAppTaskMetadata: Do, CheckAndExecuteCommand and the two names with path
    /// getters, all with equal texts.
    /// </summary>
    public static class IRunNjAppTaskMetadata {
        
        public const string Do = "Do";

        /// <summary>
        /// CheckAndExecuteCommand is the one name here that none of the other three tables in this
        /// file defines.
        /// </summary>
        public const string CheckAndExecuteCommand = "CheckAndExecuteCommand";

        public const string IsRefreshClientOnExecute = "IsRefreshClientOnExecute";

        public const string NewlyAddedOperationId = "NewlyAddedOperationId";

        public static System.Windows.PropertyPath IsRefreshClientOnExecutePath {
            get {
                return new System.Windows.PropertyPath(IsRefreshClientOnExecute);
            }
        }

        public static System.Windows.PropertyPath NewlyAddedOperationIdPath {
            get {
                return new System.Windows.PropertyPath(NewlyAddedOperationId);
            }
        }
    }
}

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Metadata {
    /// <summary>
    /// Matches RunNjCommandFromOperationBaseTaskMetadata for its three names; its two path getters
    /// are built exactly as in that table.
    /// </summary>
    public static class IRunNjCommandFromOperationBaseTaskMetadata {

        public const string Do = "Do";

        public const string IsRefreshClientOnExecute = "IsRefreshClientOnExecute";

        public const string NewlyAddedOperationId = "NewlyAddedOperationId";

        public static System.Windows.PropertyPath IsRefreshClientOnExecutePath {
            get {
                return new System.Windows.PropertyPath(IsRefreshClientOnExecute);
            }
        }

        public static System.Windows.PropertyPath NewlyAddedOperationIdPath {
            get {
                return new System.Windows.PropertyPath(NewlyAddedOperationId);
            }
        }
    }
}

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Metadata {
    /// <summary>
    /// Same two names and paths as ValidateFolderOrFileNameResultMetadata; neither table adds a
    /// name the other lacks.
    /// </summary>
    public static class IValidateFolderOrFileNameResultMetadata {
        
        public const string ErrorMessage = "ErrorMessage";
        
        public const string FolderAlreadyExists = "FolderAlreadyExists";
        
        public static System.Windows.PropertyPath ErrorMessagePath {
            get {
                return new System.Windows.PropertyPath(ErrorMessage);
            }
        }
        
        public static System.Windows.PropertyPath FolderAlreadyExistsPath {
            get {
                return new System.Windows.PropertyPath(FolderAlreadyExists);
            }
        }
    }
}
#pragma warning restore 1591
