/*
 * Gathers the member names of the bureau information and administrator selection view model as
 * constants whose values equal their identifiers, and offers a WPF PropertyPath for 16 of the 32.
 * Every getter builds a new path on each read; the class is static and keeps no state. All twelve
 * names of IShowBureauInformationAndSelectAdminVMMetadata recur here with the same values, while
 * the lower-case names and most method-like names appear only here.
 */
using Cyvevia.Base;
using System.Windows;
using Cyvevia.Bureau.Integration.Common;

namespace Cyvevia.Bureau.Base.Modules.BureauInformationModule.ViewModels.Impl.Metadata
{
    public static class ShowBureauInformationAndSelectAdminVMMetadata 
	{
        #region Property names
        public const string configurator = "configurator";
        public const string appServices = "appServices";
        /// <summary>
        /// selectedOfficeId and SelectedOfficeId are separate constants whose values differ only in
        /// the case of the first letter; only SelectedOfficeId has a path getter, so the choice
        /// between them must be exact.
        /// </summary>
        public const string selectedOfficeId = "selectedOfficeId";
        /// <summary>
        /// AfterSetCurrentAdminId and ExecuteChanges have no path getter; DataContext and OkClicked
        /// do.
        /// </summary>
        public const string AfterSetCurrentAdminId = "AfterSetCurrentAdminId";
        public const string DataContext = "DataContext";
        public const string OkClicked = "OkClicked";
        public const string ExecuteChanges = "ExecuteChanges";
        public const string JumpToBureauInformationCommand = "JumpToBureauInformationCommand";
        /// <summary>
        /// OkCommand and CancelCommand have paths. The OKCommandExecute, CancelCommandExecute,
        /// OKCommandCanExecute and CancelCommandCanExecute names do not, and they spell OK in
        /// capitals where OkCommand does not.
        /// </summary>
        public const string OkCommand = "OkCommand";
        public const string CancelCommand = "CancelCommand";
        /// <summary>
        /// The B-suffixed names from CurrentAdminIdB to CurrentAdminFullNameB each have a path
        /// getter below.
        /// </summary>
        public const string CurrentAdminIdB = "CurrentAdminIdB";
        public const string SelectedAdminB = "SelectedAdminB";
        public const string HeaderTextB = "HeaderTextB";
        public const string AdministratorsCICVMB = "AdministratorsCICVMB";
        public const string BureauInformationB = "BureauInformationB";
        public const string LoggedInAdminOfficeIdB = "LoggedInAdminOfficeIdB";
        public const string CurrentAdminFullNameB = "CurrentAdminFullNameB";
        public const string SelectedOfficeId = "SelectedOfficeId";
        public const string JumpToBureauInformationExecute = "JumpToBureauInformationExecute";
        public const string OKCommandExecute = "OKCommandExecute";
        public const string CancelCommandExecute = "CancelCommandExecute";
        public const string AreAllOk = "AreAllOk";
        public const string OKCommandCanExecute = "OKCommandCanExecute";
        public const string CancelCommandCanExecute = "CancelCommandCanExecute";
        public const string InitializeAdminAndBureauInformation = "InitializeAdminAndBureauInformation";
        public const string CloseWindow = "CloseWindow";
        /// <summary>
        /// CanBeClosed, PerformOnClose and ReturnedOnClose get path getters, as in
        /// TaxOfficeFileTransferVMMetadata, whose constants for these three hold the same text.
        /// </summary>
        public const string CanBeClosed = "CanBeClosed";
        public const string PerformOnClose = "PerformOnClose";
        public const string ReturnedOnClose = "ReturnedOnClose";
        /// <summary>
        /// From GetBureauInformationErrorMessage down, no name has a path getter.
        /// </summary>
        public const string GetBureauInformationErrorMessage = "GetBureauInformationErrorMessage";
        public const string AddMessage = "AddMessage";
        public const string RefreshBureauInformation = "RefreshBureauInformation";
        #endregion Property names

        #region Static property paths
        /// <summary>
        /// Each getter returns new PropertyPath(constant); for example HeaderTextBPath yields a
        /// path whose text is HeaderTextB, and two reads give two separate objects.
        /// </summary>
        public static PropertyPath DataContextPath
        {
            get { return new PropertyPath(DataContext); }
        }
        public static PropertyPath OkClickedPath
        {
            get { return new PropertyPath(OkClicked); }
        }
        public static PropertyPath JumpToBureauInformationCommandPath
        {
            get { return new PropertyPath(JumpToBureauInformationCommand); }
        }
        public static PropertyPath OkCommandPath
        {
            get { return new PropertyPath(OkCommand); }
        }
        public static PropertyPath CancelCommandPath
        {
            get { return new PropertyPath(CancelCommand); }
        }
        public static PropertyPath CurrentAdminIdBPath
        {
            get { return new PropertyPath(CurrentAdminIdB); }
        }
        public static PropertyPath SelectedAdminBPath
        {
            get { return new PropertyPath(SelectedAdminB); }
        }
        public static PropertyPath HeaderTextBPath
        {
            get { return new PropertyPath(HeaderTextB); }
        }
        public static PropertyPath AdministratorsCICVMBPath
        {
            get { return new PropertyPath(AdministratorsCICVMB); }
        }
        public static PropertyPath BureauInformationBPath
        {
            get { return new PropertyPath(BureauInformationB); }
        }
        public static PropertyPath LoggedInAdminOfficeIdBPath
        {
            get { return new PropertyPath(LoggedInAdminOfficeIdB); }
        }
        public static PropertyPath CurrentAdminFullNameBPath
        {
            get { return new PropertyPath(CurrentAdminFullNameB); }
        }
        public static PropertyPath SelectedOfficeIdPath
        {
            get { return new PropertyPath(SelectedOfficeId); }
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
        #endregion Static property paths
    }
}
