/*
 * Collects member names as string constants whose values equal their identifiers, and wraps eight
 * of them in PropertyPath getters for WPF bindings.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.ParentCompany.ViewModels.Impl.Metadata
{
    public static class SelectParentCompanyVMMetadata
    {
        /// <summary>
        /// The only lower-case constant here; case matters, so it is not interchangeable with a
        /// capitalised name.
        /// </summary>
        public const string configurator = "configurator";
        public const string Init = "Init";
        public const string OkCommand = "OkCommand";
        public const string CancelCommand = "CancelCommand";
        public const string CanBeClosed = "CanBeClosed";
        public const string PerformOnClose = "PerformOnClose";
        public const string ReturnedOnClose = "ReturnedOnClose"; 
        public const string ListOfCompanies = "ListOfCompanies";
        public const string SelectedCompany = "SelectedCompany";
        public const string Client = "Client";
        /// <summary>
        /// ClientFacade, configurator, Init and the execute and close names below get no
        /// PropertyPath getter; they exist here only as strings.
        /// </summary>
        public const string ClientFacade = "ClientFacade";
        public const string CanOkExecute = "CanOkExecute";
        public const string OkExecute = "OkExecute";
        public const string CancelExecute = "CancelExecute";
        public const string CloseDialog = "CloseDialog";
    
        /// <summary>
        /// Each getter builds a new single-step PropertyPath from the matching constant, so a
        /// changed constant changes the bound path with it.
        /// </summary>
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
        public static PropertyPath ListOfCompaniesPath
        {
            get { return new PropertyPath(ListOfCompanies); }
        }
        public static PropertyPath SelectedCompanyPath
        {
            get { return new PropertyPath(SelectedCompany); }
        }
        /// <summary>
        /// Client is the last constant with a path; adding a binding to another name needs a new
        /// getter like these.
        /// </summary>
        public static PropertyPath ClientPath
        {
            get { return new PropertyPath(Client); }
        }
   }
}
