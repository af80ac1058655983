/*
 * Holds four name tables for task classes: the command runner task, the app-run task with a nested
 * table for its argument object, the run-from-operation-base task, and the folder-or-file-name
 * validation result. Every constant equals its own identifier text, and every path getter wraps
 * one of those constants in a new WPF PropertyPath. The tables hold no state and do not refer to
 * each other, so any of them can be read at any time. Names such as Do, IsRefreshClientOnExecute
 * and NewlyAddedOperationId recur across tables with identical values.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl.Metadata {
    /// <summary>
    /// Names for the command runner task; its values match INjCommandRunnerTaskMetadata for every
    /// name both define, and only container, appServices and SendAnalyticsEvent appear here alone.
    /// </summary>
    public static class NjCommandRunnerTaskMetadata {

        /// <summary>
        /// container and appServices, like Do and SendAnalyticsEvent, get no path getter below.
        /// </summary>
        public const string container = "container";

        public const string appServices = "appServices";

        public const string NjCommand = "NjCommand";
        
        public const string Client = "Client";
        
        public const string FiscalYear = "FiscalYear";
        
        public const string OperationBase = "OperationBase";

        public const string FilePath = "FilePath";

        public const string OperationEndMonth = "OperationEndMonth";

        public const string IsRefreshClientOnExecute = "IsRefreshClientOnExecute";

        public const string NewlyAddedOperationId = "NewlyAddedOperationId";

        public const string AnalyticNamePrefix = "AnalyticNamePrefix";

        public const string IsRunFromDocument = "IsRunFromDocument";

        /// <summary>
        /// Do is repeated in the three task tables with the same text, so a lookup of Do matches
        /// whichever table supplies it.
        /// </summary>
        public const string Do = "Do";

        public const string SendAnalyticsEvent = "SendAnalyticsEvent";
        
        /// <summary>
        /// Each path getter reads its constant rather than a literal, so changing a constant
        /// changes its path too; a new PropertyPath is built on every read.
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
        
        /// <summary>
        /// FilePathPath is the path for FilePath; the doubled word comes from adding Path to a name
        /// that already ends in it.
        /// </summary>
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

        public static System.Windows.PropertyPath IsRunFromDocumentPath {
            get {
                return new System.Windows.PropertyPath(IsRunFromDocument);
            }
        }
    }
}

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl.Metadata {
    /// <summary>
    /// Names for the app-run task; convertPeriodDescriptionService and
    /// ConvertPeriodDescriptionService differ only in the first letter's case, so matching must
    /// stay case-sensitive to tell them apart, and only the capitalised one has a path.
    /// </summary>
    public static class RunNjAppTaskMetadata {

        public const string container = "container";

        /// <summary>
        /// documentFacade, njFileService, appServices and convertPeriodDescriptionService also
        /// appear with the same texts in DocumentManagerHelperMetadata.
        /// </summary>
        public const string documentFacade = "documentFacade";

        public const string documentManagerFacade = "documentManagerFacade";

        public const string njFileService = "njFileService";

        public const string operationTypesRefData = "operationTypesRefData";

        public const string guidService = "guidService";
        
        public const string updateLastOpenedDocumentTask = "updateLastOpenedDocumentTask";

        public const string findNjDocumentTask = "findNjDocumentTask";

        public const string appServices = "appServices";

        /// <summary>
        /// Log is capitalised yet has no path getter; capital case alone does not mean a binding
        /// path exists.
        /// </summary>
        public const string Log = "Log";

        /// <summary>
        /// isOkToExecuteCommand starts lowercase like the service names before it and has no path
        /// getter.
        /// </summary>
        public const string isOkToExecuteCommand = "isOkToExecuteCommand";

        public const string ResolveOperationTypesRefDataBase = "ResolveOperationTypesRefDataBase";

        public const string IsRefreshClientOnExecute = "IsRefreshClientOnExecute";

        public const string NewlyAddedOperationId = "NewlyAddedOperationId";

        public const string Do = "Do";

        /// <summary>
        /// CheckAndExecuteCommand also gives its name to the nested argument table below, which
        /// appends ArgsMetadata to it.
        /// </summary>
        public const string CheckAndExecuteCommand = "CheckAndExecuteCommand";

        public const string convertPeriodDescriptionService = "convertPeriodDescriptionService";

        public const string documentManagerHelper = "documentManagerHelper";

        public const string ConvertPeriodDescriptionService = "ConvertPeriodDescriptionService";

        /// <summary>
        /// PrepareToCheckAndExecuteCommand, ExecuteCommand, GetParametersObject and
        /// GetYearlyBokslutOperation get no path getter; only IsRefreshClientOnExecute,
        /// NewlyAddedOperationId and ConvertPeriodDescriptionService do.
        /// </summary>
        public const string PrepareToCheckAndExecuteCommand = "PrepareToCheckAndExecuteCommand";

        public const string ExecuteCommand = "ExecuteCommand";

        public const string GetParametersObject = "GetParametersObject";

        public const string GetYearlyBokslutOperation = "GetYearlyBokslutOperation";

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

        /// <summary>
        /// Built from the capitalised constant, so the path text begins with an uppercase C.
        /// </summary>
        public static System.Windows.PropertyPath ConvertPeriodDescriptionServicePath {
            get {
                return new System.Windows.PropertyPath(ConvertPeriodDescriptionService);
            }
        }
        
        /// <summary>
        /// Nested table for the argument object of CheckAndExecuteCommand: each of the fifteen
        /// underscore-prefixed names has a plain twin formed by dropping the underscore and
        /// capitalising the next letter, for example _adminId and AdminId, and only the plain twins
        /// get path getters.
        /// </summary>
        public static class CheckAndExecuteCommandArgsMetadata {

            /// <summary>
            /// BuildTestArgs is the one name in this nested table with neither an underscore twin
            /// nor a path getter.
            /// </summary>
            public const string BuildTestArgs = "BuildTestArgs";

            public const string _adminId = "_adminId";

            public const string _cyveviaCommandDirective = "_cyveviaCommandDirective";

            public const string _operationTypeId = "_operationTypeId";

            public const string _fiscalYear = "_fiscalYear";

            public const string _cyveviaProgramId = "_cyveviaProgramId";

            public const string _serviceId = "_serviceId";

            public const string _stageId = "_stageId";

            public const string _cyveviaCommandStr = "_cyveviaCommandStr";

            public const string _clientGuid = "_clientGuid";

            public const string _filePath = "_filePath";

            public const string _operationEndDate = "_operationEndDate";

            public const string _newFileFolderPath = "_newFileFolderPath";

            public const string _adminSignature = "_adminSignature";

            public const string _adminPassword = "_adminPassword";

            public const string _documentId = "_documentId";

            public const string AdminId = "AdminId";

            public const string CyveviaCommandDirective = "CyveviaCommandDirective";

            public const string OperationTypeId = "OperationTypeId";

            /// <summary>
            /// FiscalYear here has the same text as FiscalYear in the command runner tables, but it
            /// is a separate constant; a change to one does not touch the other.
            /// </summary>
            public const string FiscalYear = "FiscalYear";

            public const string CyveviaProgramId = "CyveviaProgramId";

            public const string ServiceId = "ServiceId";

            public const string StageId = "StageId";

            public const string CyveviaCommandStr = "CyveviaCommandStr";

            public const string ClientGuid = "ClientGuid";

            public const string FilePath = "FilePath";

            public const string OperationEndDate = "OperationEndDate";

            public const string NewFileFolderPath = "NewFileFolderPath";

            public const string AdminSignature = "AdminSignature";

            public const string AdminPassword = "AdminPassword";

            public const string DocumentId = "DocumentId";

            /// <summary>
            /// Code outside reaches these getters through RunNjAppTaskMetadata, since this class is
            /// nested in it.
            /// </summary>
            public static System.Windows.PropertyPath AdminIdPath {
                get {
                    return new System.Windows.PropertyPath(AdminId);
                }
            }

            public static System.Windows.PropertyPath CyveviaCommandDirectivePath {
                get {
                    return new System.Windows.PropertyPath(CyveviaCommandDirective);
                }
            }
            
            public static System.Windows.PropertyPath OperationTypeIdPath {
                get {
                    return new System.Windows.PropertyPath(OperationTypeId);
                }
            }
            
            public static System.Windows.PropertyPath FiscalYearPath {
                get {
                    return new System.Windows.PropertyPath(FiscalYear);
                }
            }
            
            public static System.Windows.PropertyPath CyveviaProgramIdPath {
                get {
                    return new System.Windows.PropertyPath(CyveviaProgramId);
                }
            }
            
            public static System.Windows.PropertyPath ServiceIdPath {
                get {
                    return new System.Windows.PropertyPath(ServiceId);
                }
            }
            
            public static System.Windows.PropertyPath StageIdPath {
                get {
                    return new System.Windows.PropertyPath(StageId);
                }
            }
            
            public static System.Windows.PropertyPath CyveviaCommandStrPath {
                get {
                    return new System.Windows.PropertyPath(CyveviaCommandStr);
                }
            }
            
            public static System.Windows.PropertyPath ClientGuidPath {
                get {
                    return new System.Windows.PropertyPath(ClientGuid);
                }
            }
            
            public static System.Windows.PropertyPath FilePathPath {
                get {
                    return new System.Windows.PropertyPath(FilePath);
                }
            }
            
            /// <summary>
            /// OperationEndDate pairs with _operationEndDate; the command runner tables use
            /// OperationEndMonth instead, a different text.
            /// </summary>
            public static System.Windows.PropertyPath OperationEndDatePath {
                get {
                    return new System.Windows.PropertyPath(OperationEndDate);
                }
            }
            
            public static System.Windows.PropertyPath NewFileFolderPathPath {
                get {
                    return new System.Windows.PropertyPath(NewFileFolderPath);
                }
            }
            
            public static System.Windows.PropertyPath AdminSignaturePath {
                get {
                    return new System.Windows.PropertyPath(AdminSignature);
                }
            }
            
            public static System.Windows.PropertyPath AdminPasswordPath {
                get {
                    return new System.Windows.PropertyPath(AdminPassword);
                }
            }
            
            public static System.Windows.PropertyPath DocumentIdPath {
                get {
                    return new System.Windows.PropertyPath(DocumentId);
                }
            }
        }
    }
}

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl.Metadata {
    /// <summary>
    /// Names for the task that runs a command from an operation base; its Do,
    /// IsRefreshClientOnExecute and NewlyAddedOperationId carry the same texts as in
    /// IRunNjCommandFromOperationBaseTaskMetadata.
    /// </summary>
    public static class RunNjCommandFromOperationBaseTaskMetadata {

        /// <summary>
        /// commandRunner, docDbFacade and configurator have no path getters; docDbFacade and
        /// configurator recur with the same text in DocumentManagerHelperMetadata.
        /// </summary>
        public const string commandRunner = "commandRunner";

        public const string docDbFacade = "docDbFacade";

        public const string configurator = "configurator";

        public const string IsRefreshClientOnExecute = "IsRefreshClientOnExecute";

        public const string NewlyAddedOperationId = "NewlyAddedOperationId";

        public const string Do = "Do";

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

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl.Metadata {
    /// <summary>
    /// Names for the validation result; ErrorMessage and FolderAlreadyExists both get path getters
    /// and match IValidateFolderOrFileNameResultMetadata text for text.
    /// </summary>
    public static class ValidateFolderOrFileNameResultMetadata {
        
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
