/*
 * Holds constants named after members of the client assignment task list view model, each equal to
 * its own identifier, and offers a WPF PropertyPath for 14 of the 29. Path getters build a new
 * instance on each read, and the class keeps no state. Every B-suffixed name and every Cmd name
 * has a path; the lower-case names and most method-like names do not.
 * IClientAssignmentTaskListVMMetadata repeats three of these names with the same values.
 */
using Cyvevia.Base;
using System.Windows;
using Cyvevia.Bureau.Integration.Common;

namespace Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.ViewModels.Impl.Metadata
{
    public static class ClientAssignmentTaskListVMMetadata 
	{
        #region Property names
        public const string configurator = "configurator";
        public const string appServices = "appServices";
        public const string adminFacade = "adminFacade";
        /// <summary>
        /// isCurrentlyShowing and IsCurrentlyShowing, declared at the end, are separate constants
        /// whose values differ only in the case of the first letter; only the capitalised one has a
        /// path property.
        /// </summary>
        public const string isCurrentlyShowing = "isCurrentlyShowing";
        /// <summary>
        /// ShowTasksThatAreOkToSend and ShowAllAfter have no getter below; code needing a path for
        /// them builds new PropertyPath from the constant itself.
        /// </summary>
        public const string ShowTasksThatAreOkToSend = "ShowTasksThatAreOkToSend";
        public const string ShowAllAfter = "ShowAllAfter";
        public const string SelectedAdministratorB = "SelectedAdministratorB";
        public const string LoggedInAdminIdB = "LoggedInAdminIdB";
        public const string LoggedInAdminOfficeIdB = "LoggedInAdminOfficeIdB";
        public const string SelectedAdministratorIdB = "SelectedAdministratorIdB";
        public const string ClientAssignmentTaskListRowsB = "ClientAssignmentTaskListRowsB";
        public const string IsCurrentlyRefreshingB = "IsCurrentlyRefreshingB";
        public const string IsShowTasksOkToHandinB = "IsShowTasksOkToHandinB";
        public const string IsShowAllB = "IsShowAllB";
        public const string RefreshCmd = "RefreshCmd";
        public const string OpenClientCmd = "OpenClientCmd";
        public const string OpenAdministratorCmd = "OpenAdministratorCmd";
        public const string SendInfoToTaxOfficeCmd = "SendInfoToTaxOfficeCmd";
        /// <summary>
        /// From RowsRead down, the names are listed without paths except RowsRead and
        /// IsCurrentlyShowing, which get RowsReadPath and IsCurrentlyShowingPath.
        /// </summary>
        public const string RowsRead = "RowsRead";
        public const string OpenAdminCanExecute = "OpenAdminCanExecute";
        public const string OpenAdminExecute = "OpenAdminExecute";
        public const string OpenClientCanExecute = "OpenClientCanExecute";
        public const string OpenClientExecute = "OpenClientExecute";
        public const string CanSendInfoToTaxOffice = "CanSendInfoToTaxOffice";
        public const string SendInfoToTaxOffice = "SendInfoToTaxOffice";
        public const string UpdateAppliedOn = "UpdateAppliedOn";
        public const string Refresh = "Refresh";
        public const string GetIsSubmit = "GetIsSubmit";
        public const string IsCurrentlyShowing = "IsCurrentlyShowing";
        #endregion Property names

        #region Static property paths
        /// <summary>
        /// Fourteen getters follow, each returning a newly built PropertyPath from the constant of
        /// the same name; two reads never share an instance.
        /// </summary>
        public static PropertyPath SelectedAdministratorBPath
        {
            get { return new PropertyPath(SelectedAdministratorB); }
        }
        public static PropertyPath LoggedInAdminIdBPath
        {
            // Gives the same path text as
            // IClientAssignmentTaskListVMMetadata.LoggedInAdminIdBPath, since both read a constant
            // valued LoggedInAdminIdB.
            get { return new PropertyPath(LoggedInAdminIdB); }
        }
        public static PropertyPath LoggedInAdminOfficeIdBPath
        {
            get { return new PropertyPath(LoggedInAdminOfficeIdB); }
        }
        public static PropertyPath SelectedAdministratorIdBPath
        {
            get { return new PropertyPath(SelectedAdministratorIdB); }
        }
        public static PropertyPath ClientAssignmentTaskListRowsBPath
        {
            get { return new PropertyPath(ClientAssignmentTaskListRowsB); }
        }
        public static PropertyPath IsCurrentlyRefreshingBPath
        {
            get { return new PropertyPath(IsCurrentlyRefreshingB); }
        }
        public static PropertyPath IsShowTasksOkToHandinBPath
        {
            get { return new PropertyPath(IsShowTasksOkToHandinB); }
        }
        public static PropertyPath IsShowAllBPath
        {
            get { return new PropertyPath(IsShowAllB); }
        }
        /// <summary>
        /// Command names are wrapped the same way as data names; the path text is the bare name,
        /// for example RefreshCmd.
        /// </summary>
        public static PropertyPath RefreshCmdPath
        {
            get { return new PropertyPath(RefreshCmd); }
        }
        public static PropertyPath OpenClientCmdPath
        {
            get { return new PropertyPath(OpenClientCmd); }
        }
        public static PropertyPath OpenAdministratorCmdPath
        {
            get { return new PropertyPath(OpenAdministratorCmd); }
        }
        public static PropertyPath SendInfoToTaxOfficeCmdPath
        {
            get { return new PropertyPath(SendInfoToTaxOfficeCmd); }
        }
        public static PropertyPath RowsReadPath
        {
            get { return new PropertyPath(RowsRead); }
        }
        public static PropertyPath IsCurrentlyShowingPath
        {
            get { return new PropertyPath(IsCurrentlyShowing); }
        }
        #endregion Static property paths
    }
}
