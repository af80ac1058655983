/*
 * Collects name strings in two groups separated by a blank line, and supplies PropertyPath getters
 * for sixteen of them, each building a new path from its constant whenever it is read. The second
 * group gets no getters. Neither do the lower-case names, Log or CloseWindow.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.MergeModule.ViewModels.Impl.Metadata
{
    public static class MergePersonVMMetadata
    {
        public const string Log                                 = "Log";
        /// <summary>
        /// The same text appears as configurator in NewMaterialFileVMMetadata and
        /// AddNewPartnerEmployeeVMMetadata. Each class's constant is separate, so editing one
        /// leaves the others unchanged.
        /// </summary>
        public const string configurator                        = "configurator";
        public const string slavePersonId                       = "slavePersonId";
        /// <summary>
        /// slavePerson and masterPerson differ from SlavePersonB and MasterPersonB in both case and
        /// suffix, and only the B forms have paths.
        /// </summary>
        public const string slavePerson                         = "slavePerson";
        public const string masterPerson                        = "masterPerson";
        public const string initialSlavePersonResults           = "initialSlavePersonResults";
        public const string loadEntityService                   = "loadEntityService";
        public const string appServices                         = "appServices";
        /// <summary>
        /// This has the same text as NewMaterialFileVMMetadata.LoggedInAdminOfficeIdB, and both
        /// classes give it a Path getter.
        /// </summary>
        public const string LoggedInAdminOfficeIdB              = "LoggedInAdminOfficeIdB";
        /// <summary>
        /// SlavePersonB and MasterPersonB match IMergePersonVMMetadata's constants letter for
        /// letter, so a path taken from either class carries the same text.
        /// </summary>
        public const string SlavePersonB                        = "SlavePersonB";
        public const string MasterPersonB                       = "MasterPersonB";
        public const string RunCommand                          = "RunCommand";
        /// <summary>
        /// The two Is flags and the three IsEnable flags each have a path. For example,
        /// IsDeactivateSlavePersonBPath.Path is 'IsDeactivateSlavePersonB'.
        /// </summary>
        public const string IsMergeSlavePersonHistoryB          = "IsMergeSlavePersonHistoryB";
        public const string IsDeactivateSlavePersonB            = "IsDeactivateSlavePersonB";
        public const string IsEnableMergeSlavePersonHistoryB    = "IsEnableMergeSlavePersonHistoryB";
        public const string IsEnableDeactivateSlavePersonB      = "IsEnableDeactivateSlavePersonB";
        public const string IsEnableDeleteSlavePersonB          = "IsEnableDeleteSlavePersonB";
        /// <summary>
        /// OkCommand differs from OKCommandExecute below in the case of the 'K', and only OkCommand
        /// has a path.
        /// </summary>
        public const string OkCommand                           = "OkCommand";
        public const string CancelCommand                       = "CancelCommand";
        public const string CanBeClosed                         = "CanBeClosed";
        public const string PerformOnClose                      = "PerformOnClose";
        public const string ReturnedOnClose                     = "ReturnedOnClose";
        public const string OkClicked                           = "OkClicked";
        public const string Context                             = "Context";
        /// <summary>
        /// CloseWindow ends the first group and has no path, unlike Context just above it.
        /// </summary>
        public const string CloseWindow                         = "CloseWindow";

        /// <summary>
        /// None of the sixteen names in this group appears in a Path getter.
        /// </summary>
        public const string OKCommandExecute                    = "OKCommandExecute";
        public const string CancelCommandExecute                = "CancelCommandExecute";
        /// <summary>
        /// Init also appears with the same text in IMergePersonVMMetadata and
        /// IAddEmployeeDialogVMMetadata, and none of the three classes wraps it in a path.
        /// </summary>
        public const string Init                                = "Init";
        public const string CanExecuteMerge                     = "CanExecuteMerge";
        public const string ExecuteMerge                        = "ExecuteMerge";
        public const string MergeSlaveIsAdministratorAndOfficial = "MergeSlaveIsAdministratorAndOfficial";
        public const string MergeSlaveIsOnlyAdministrator       = "MergeSlaveIsOnlyAdministrator";
        public const string MergeAdminClientAssignmentTaskTypes = "MergeAdminClientAssignmentTaskTypes";
        public const string MergeAdminClientOperations          = "MergeAdminClientOperations";
        public const string MergeAdminClientMaterialFiles       = "MergeAdminClientMaterialFiles";
        public const string MergeAdminClientDocuments           = "MergeAdminClientDocuments";
        public const string CanMergeHistory                     = "CanMergeHistory";
        public const string MergePersonTableData                = "MergePersonTableData";
        public const string MergeAddressTableData               = "MergeAddressTableData";
        public const string MergeListView                       = "MergeListView";
        public const string ReplacePersonIdInListView           = "ReplacePersonIdInListView";

        /// <summary>
        /// The getters follow the order of the constants in the first group, skipping those that
        /// have no path.
        /// </summary>
        public static PropertyPath LoggedInAdminOfficeIdBPath
        {
            get { return new PropertyPath(LoggedInAdminOfficeIdB); }
        }

        public static PropertyPath SlavePersonBPath
        {
            get { return new PropertyPath(SlavePersonB); }
        }

        public static PropertyPath MasterPersonBPath
        {
            get { return new PropertyPath(MasterPersonB); }
        }

        public static PropertyPath RunCommandPath
        {
            get { return new PropertyPath(RunCommand); }
        }

        public static PropertyPath IsMergeSlavePersonHistoryBPath
        {
            get { return new PropertyPath(IsMergeSlavePersonHistoryB); }
        }

        public static PropertyPath IsDeactivateSlavePersonBPath
        {
            get { return new PropertyPath(IsDeactivateSlavePersonB); }
        }

        public static PropertyPath IsEnableMergeSlavePersonHistoryBPath
        {
            get { return new PropertyPath(IsEnableMergeSlavePersonHistoryB); }
        }

        public static PropertyPath IsEnableDeactivateSlavePersonBPath
        {
            get { return new PropertyPath(IsEnableDeactivateSlavePersonB); }
        }

        public static PropertyPath IsEnableDeleteSlavePersonBPath
        {
            get { return new PropertyPath(IsEnableDeleteSlavePersonB); }
        }

        public static PropertyPath OkCommandPath
        {
            get { return new PropertyPath(OkCommand); }
        }

        public static PropertyPath CancelCommandPath
        {
            get { return new PropertyPath(CancelCommand); }
        }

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
        /// OkClicked has the same text in IAddEmployeeDialogVMMetadata and
        /// IAddPartnerCompanyBasicInfoVMMetadata, each with its own path getter. Each of these
        /// classes owns a separate copy of the literal.
        /// </summary>
        public static PropertyPath OkClickedPath
        {
            get { return new PropertyPath(OkClicked); }
        }

        public static PropertyPath ContextPath
        {
            get { return new PropertyPath(Context); }
        }
    }
}
