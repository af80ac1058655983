/*
 * Declares twelve member names of the bureau information view model abstraction as constants equal
 * to their identifiers, each also present with the same value in
 * ShowBureauInformationAndSelectAdminVMMetadata. Ten of them get a getter that builds a new WPF
 * PropertyPath on every read. The class is static and stateless.
 */
using Cyvevia.Base;
using System.Windows;
using Cyvevia.Bureau.Integration.Common;

namespace Cyvevia.Bureau.Base.Modules.BureauInformationModule.ViewModels.Metadata
{
    public static class IShowBureauInformationAndSelectAdminVMMetadata 
	{
        #region Property names
        public const string AdministratorsCICVMB = "AdministratorsCICVMB";
        public const string BureauInformationB = "BureauInformationB";
        public const string DataContext = "DataContext";
        public const string HeaderTextB = "HeaderTextB";
        public const string SelectedAdminB = "SelectedAdminB";
        public const string CurrentAdminIdB = "CurrentAdminIdB";
        /// <summary>
        /// ExecuteChanges and GetBureauInformationErrorMessage are constants only and have no path
        /// getter.
        /// </summary>
        public const string ExecuteChanges = "ExecuteChanges";
        public const string OkClicked = "OkClicked";
        public const string GetBureauInformationErrorMessage = "GetBureauInformationErrorMessage";
        public const string LoggedInAdminOfficeIdB = "LoggedInAdminOfficeIdB";
        public const string CurrentAdminFullNameB = "CurrentAdminFullNameB";
        /// <summary>
        /// Only the capitalised SelectedOfficeId is declared here; the lower-case selectedOfficeId
        /// exists only in the implementation-side metadata.
        /// </summary>
        public const string SelectedOfficeId = "SelectedOfficeId";
        #endregion Property names

        #region Static property paths
        /// <summary>
        /// Getters follow the declaration order of the names, leaving out the two without paths; a
        /// path from here and one from the implementation-side class with the same name carry
        /// identical text.
        /// </summary>
        public static PropertyPath AdministratorsCICVMBPath
        {
            get { return new PropertyPath(AdministratorsCICVMB); }
        }
        public static PropertyPath BureauInformationBPath
        {
            get { return new PropertyPath(BureauInformationB); }
        }
        public static PropertyPath DataContextPath
        {
            get { return new PropertyPath(DataContext); }
        }
        public static PropertyPath HeaderTextBPath
        {
            get { return new PropertyPath(HeaderTextB); }
        }
        public static PropertyPath SelectedAdminBPath
        {
            get { return new PropertyPath(SelectedAdminB); }
        }
        public static PropertyPath CurrentAdminIdBPath
        {
            get { return new PropertyPath(CurrentAdminIdB); }
        }
        public static PropertyPath OkClickedPath
        {
            get { return new PropertyPath(OkClicked); }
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
        #endregion Static property paths
    }
}
