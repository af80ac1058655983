/*
 * Holds name strings and, for a subset of them, ready-made WPF PropertyPath objects built from
 * those same strings. Each constant's value spells its own identifier. Each Path getter passes its
 * constant to the PropertyPath constructor on every read, so no instance is cached or shared. The
 * nested checkpoint class repeats the same pattern for a second set of names.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels.Impl.Metadata
{
    public static class NewMaterialFileVMMetadata
    {
        /// <summary>
        /// These are compile-time constants, so their text is copied into any assembly that reads
        /// them, and changing a value means rebuilding those assemblies.
        /// </summary>
        public const string configurator                            = "configurator";
        public const string ActiveAdministrators                    = "ActiveAdministrators";
        /// <summary>
        /// UpdateActiveAdministrators has no Path getter, unlike ActiveAdministrators above it.
        /// </summary>
        public const string UpdateActiveAdministrators              = "UpdateActiveAdministrators";
        public const string MaterialTypes                           = "MaterialTypes";
        /// <summary>
        /// This differs from Client only by case. The two are separate strings, and only Client has
        /// a Path getter below.
        /// </summary>
        public const string client                                  = "client";        
        public const string Client                                  = "Client";
        /// <summary>
        /// Every name ending in B in this class has a Path getter.
        /// </summary>
        public const string LoggedInAdminIdB                        = "LoggedInAdminIdB";        
        public const string LoggedInAdminOfficeIdB                  = "LoggedInAdminOfficeIdB";
        public const string HasItemsB                               = "HasItemsB";
        public const string IsCanSaveB                              = "IsCanSaveB";
        public const string MaterialFilesB                          = "MaterialFilesB";
        public const string ClientsFiscalYearsB                     = "ClientsFiscalYearsB";
        public const string ClientsOperationsB                      = "ClientsOperationsB";
        public const string ClientOperationEndMonthsB               = "ClientOperationEndMonthsB";
        public const string CachedMaterialTypes                     = "CachedMaterialTypes";
        public const string TypeB                                   = "TypeB";     
        public const string OperationB                              = "OperationB";                     
        public const string FiscalYearB                             = "FiscalYearB";                     
        public const string EndMonthB                               = "EndMonthB";                     
        public const string EndMonthVisibilityB                     = "EndMonthVisibilityB";                     
        public const string ReceivedByB                             = "ReceivedByB";                     
        public const string ReceivedDateB                           = "ReceivedDateB";                     
        public const string ReceivedFromB                           = "ReceivedFromB";                     
        public const string NameB                                   = "NameB";                     
        public const string SelectedMaterialFileB                   = "SelectedMaterialFileB";
        public const string HasUserClosedAnyCheckPointsInDialog     = "HasUserClosedAnyCheckPointsInDialog";
        /// <summary>
        /// This differs from DTPConstraintTodayOrEarlier only by case, and only the upper-case form
        /// gets a PropertyPath.
        /// </summary>
        public const string dtpConstraintTodayOrEarlier             = "dtpConstraintTodayOrEarlier";
        public const string DTPConstraintTodayOrEarlier             = "DTPConstraintTodayOrEarlier";
        /// <summary>
        /// Each of the six names from here through CanDeleteMaterialFile has its own Path getter.
        /// </summary>
        public const string AddNewMaterialFileCommand               = "AddNewMaterialFileCommand";
        public const string SaveNewMaterialFilesCommand             = "SaveNewMaterialFilesCommand";
        public const string DeleteMaterialFileCommand               = "DeleteMaterialFileCommand";
        public const string CanAddNewMaterialFile                   = "CanAddNewMaterialFile";
        public const string CanSaveNewMaterialFile                  = "CanSaveNewMaterialFile";
        public const string CanDeleteMaterialFile                   = "CanDeleteMaterialFile";
        /// <summary>
        /// The ten names from here through GetClientsOperations have no PropertyPath getter and
        /// exist only as strings.
        /// </summary>
        public const string AddNewMaterialFile                      = "AddNewMaterialFile";
        public const string openMaterialInlamnatCheckPoints         = "openMaterialInlamnatCheckPoints";
        public const string SaveNewMaterialFile                     = "SaveNewMaterialFile";
        public const string SetStartValues                          = "SetStartValues";
        public const string SetSelectedAdmin                        = "SetSelectedAdmin";
        public const string DeleteMaterialFile                      = "DeleteMaterialFile";
        public const string SetEndDateComboValues                   = "SetEndDateComboValues";
        public const string SetMaterialFileDescription              = "SetMaterialFileDescription";
        public const string GetClientsFiscalYears                   = "GetClientsFiscalYears";
        public const string GetClientsOperations                    = "GetClientsOperations";
        /// <summary>
        /// All four of these last names have matching Path getters.
        /// </summary>
        public const string CanBeClosed                             = "CanBeClosed";
        public const string PerformOnClose                          = "PerformOnClose";
        public const string ReturnedOnClose                         = "ReturnedOnClose";
        public const string resultRecieved                          = "resultRecieved";

        /// <summary>
        /// Each read calls new PropertyPath, so two reads return different objects. Compare paths
        /// by their Path string, not by reference.
        /// </summary>
        public static PropertyPath ActiveAdministratorsPath
        {
            // The name contains no '.', '[' or '(', so it forms a single-step path. For example,
            // 'ActiveAdministrators' names exactly one member on the binding source.
            get { return new PropertyPath(ActiveAdministrators); }
        }

        /// <summary>
        /// Each getter maps one-to-one to a constant above. A name that needs a path needs both the
        /// constant and a getter that returns new PropertyPath(constant).
        /// </summary>
        public static PropertyPath MaterialTypesPath
        {
            get { return new PropertyPath(MaterialTypes); }
        }

        /// <summary>
        /// This is built from Client, not client, and the two case variants are distinct strings.
        /// </summary>
        public static PropertyPath ClientPath
        {
            get { return new PropertyPath(Client); }
        }

        public static PropertyPath LoggedInAdminIdBPath
        {
            get { return new PropertyPath(LoggedInAdminIdB); }
        }

        public static PropertyPath LoggedInAdminOfficeIdBPath
        {
            get { return new PropertyPath(LoggedInAdminOfficeIdB); }
        }

        public static PropertyPath HasItemsBPath
        {
            get { return new PropertyPath(HasItemsB); }
        }

        public static PropertyPath IsCanSaveBPath
        {
            get { return new PropertyPath(IsCanSaveB); }
        }

        public static PropertyPath MaterialFilesBPath
        {
            get { return new PropertyPath(MaterialFilesB); }
        }

        public static PropertyPath ClientsFiscalYearsBPath
        {
            get { return new PropertyPath(ClientsFiscalYearsB); }
        }

        public static PropertyPath ClientsOperationsBPath
        {
            get { return new PropertyPath(ClientsOperationsB); }
        }

        public static PropertyPath ClientOperationEndMonthsBPath
        {
            get { return new PropertyPath(ClientOperationEndMonthsB); }
        }

        public static PropertyPath CachedMaterialTypesPath
        {
            get { return new PropertyPath(CachedMaterialTypes); }
        }

        public static PropertyPath TypeBPath
        {
            get { return new PropertyPath(TypeB); }
        }

        public static PropertyPath OperationBPath
        {
            get { return new PropertyPath(OperationB); }
        }

        public static PropertyPath FiscalYearBPath
        {
            get { return new PropertyPath(FiscalYearB); }
        }

        /// <summary>
        /// The constant is the only argument, so PropertyPath's params array of path parameters is
        /// empty. No (0)-style placeholders are expected in the text.
        /// </summary>
        public static PropertyPath EndMonthBPath
        {
            get { return new PropertyPath(EndMonthB); }
        }

        public static PropertyPath EndMonthVisibilityBPath
        {
            get { return new PropertyPath(EndMonthVisibilityB); }
        }

        public static PropertyPath ReceivedByBPath
        {
            get { return new PropertyPath(ReceivedByB); }
        }

        public static PropertyPath ReceivedDateBPath
        {
            get { return new PropertyPath(ReceivedDateB); }
        }

        public static PropertyPath ReceivedFromBPath
        {
            get { return new PropertyPath(ReceivedFromB); }
        }

        public static PropertyPath NameBPath
        {
            get { return new PropertyPath(NameB); }
        }

        public static PropertyPath SelectedMaterialFileBPath
        {
            get { return new PropertyPath(SelectedMaterialFileB); }
        }

        public static PropertyPath HasUserClosedAnyCheckPointsInDialogPath
        {
            get { return new PropertyPath(HasUserClosedAnyCheckPointsInDialog); }
        }

        public static PropertyPath DTPConstraintTodayOrEarlierPath
        {
            get { return new PropertyPath(DTPConstraintTodayOrEarlier); }
        }

        /// <summary>
        /// Command names get paths too. For example, AddNewMaterialFileCommandPath.Path reads back
        /// 'AddNewMaterialFileCommand' unchanged.
        /// </summary>
        public static PropertyPath AddNewMaterialFileCommandPath
        {
            get { return new PropertyPath(AddNewMaterialFileCommand); }
        }

        public static PropertyPath SaveNewMaterialFilesCommandPath
        {
            get { return new PropertyPath(SaveNewMaterialFilesCommand); }
        }

        public static PropertyPath DeleteMaterialFileCommandPath
        {
            get { return new PropertyPath(DeleteMaterialFileCommand); }
        }

        public static PropertyPath CanAddNewMaterialFilePath
        {
            get { return new PropertyPath(CanAddNewMaterialFile); }
        }

        public static PropertyPath CanSaveNewMaterialFilePath
        {
            get { return new PropertyPath(CanSaveNewMaterialFile); }
        }

        public static PropertyPath CanDeleteMaterialFilePath
        {
            get { return new PropertyPath(CanDeleteMaterialFile); }
        }

        /// <summary>
        /// CanBeClosed, PerformOnClose and ReturnedOnClose also appear with the same text in
        /// MergePersonVMMetadata, each with its own Path getter there.
        /// </summary>
        public static PropertyPath CanBeClosedPath
        {
            get { return new PropertyPath(CanBeClosed); }
        }

        public static PropertyPath PerformOnClosePath
        {
            get { return new PropertyPath(PerformOnClose); }
        }

        public static PropertyPath ReturnedOnClosePath
        {
            get { return new PropertyPath(ReturnedOnClose); }
        }

        /// <summary>
        /// This name is lower-case like client and configurator, yet it still gets a Path, so case
        /// alone does not decide which names have one.
        /// </summary>
        public static PropertyPath resultRecievedPath
        {
            get { return new PropertyPath(resultRecieved); }
        }

        /// <summary>
        /// Nesting qualifies these names as NewMaterialFileVMMetadata.CheckPointToCloseMetadata.X.
        /// Its constants come in six pairs that differ only in the first letter.
        /// </summary>
        public static class CheckPointToCloseMetadata
        {
            public const string checkPointName          = "checkPointName";
            public const string operationName           = "operationName";
            public const string periodName              = "periodName";
            public const string checkPointId            = "checkPointId";
            public const string closeDate               = "closeDate";
            public const string closedByAdminId         = "closedByAdminId";
            /// <summary>
            /// Only these six capitalised names get Path getters below; the six lower-case names
            /// above stay plain strings.
            /// </summary>
            public const string CheckPointName          = "CheckPointName";
            public const string OperationName           = "OperationName";
            public const string PeriodName              = "PeriodName";
            public const string CheckPointId            = "CheckPointId";                     
            public const string CloseDate               = "CloseDate";
            public const string ClosedByAdminId         = "ClosedByAdminId";

            /// <summary>
            /// This uses the same per-read construction as the outer class. For example,
            /// CheckPointNamePath.Path reads back 'CheckPointName', never 'checkPointName'.
            /// </summary>
            public static PropertyPath CheckPointNamePath
            {
                get { return new PropertyPath(CheckPointName); }
            }

            public static PropertyPath OperationNamePath
            {
                get { return new PropertyPath(OperationName); }
            }

            public static PropertyPath PeriodNamePath
            {
                get { return new PropertyPath(PeriodName); }
            }

            public static PropertyPath CheckPointIdPath
            {
                get { return new PropertyPath(CheckPointId); }
            }

            public static PropertyPath CloseDatePath
            {
                // CloseDatePath reads back 'CloseDate'; the lower-case closeDate constant maps to
                // no path.
                get { return new PropertyPath(CloseDate); }
            }

            public static PropertyPath ClosedByAdminIdPath
            {
                get { return new PropertyPath(ClosedByAdminId); }
            }
        }
    }
}
