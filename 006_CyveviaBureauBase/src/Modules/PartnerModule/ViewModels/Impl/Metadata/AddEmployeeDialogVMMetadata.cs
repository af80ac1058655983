
/*
 * Holds the names of the members of an add-employee dialog view model as string constants, each
 * equal to its own identifier. For the bindable names it also gives a WPF PropertyPath built from
 * the matching constant. The constants are compile-time values. The path getters are not cached:
 * each read parses the name into a new PropertyPath. Nothing ties these strings to real members,
 * so renaming a member elsewhere leaves the text here unchanged until edited by hand.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.PartnerModule.ViewModels.Impl.Metadata
{
    /// <summary>
    /// Lower-case entries and their capitalised twins are separate constants with different text,
    /// because C# names and string comparisons are case-sensitive.
    /// </summary>
    public static class AddEmployeeDialogVMMetadata
    {
        #region Field Declarations
        /// <summary>
        /// Log, appServices, configurator and partnerDataFacade get no PropertyPath below. Only the
        /// entries from LoggedInAdminOfficeIdB onward, except the lower-case client, have one.
        /// </summary>
        public const string Log = "Log";
        public const string appServices = "appServices";
        public const string configurator = "configurator";
        public const string partnerDataFacade = "partnerDataFacade";
        public const string LoggedInAdminOfficeIdB = "LoggedInAdminOfficeIdB";
        public const string EmployeeB = "EmployeeB";
        public const string ParentPartnerIdB = "ParentPartnerIdB";
        public const string NewEmployee = "NewEmployee";
        public const string Partner = "Partner";
        /// <summary>
        /// client and Client differ only in case. A lookup with the wrong casing will not find the
        /// intended member.
        /// </summary>
        public const string client = "client";
        public const string Client = "Client";
        public const string OkClicked = "OkClicked";
        public const string OkCommand = "OkCommand";
        public const string CancelCommand = "CancelCommand";
        public const string CanBeClosed = "CanBeClosed";
        public const string PerformOnClose = "PerformOnClose";
        public const string ReturnedOnClose = "ReturnedOnClose";
        public const string AddressInheritanceNeeded = "AddressInheritanceNeeded";
        #endregion
        
        #region Methods
        /// <summary>
        /// Method names are kept as plain strings only, with no PropertyPath counterparts.
        /// OKCommandCanExecute uses upper-case OK, while OkCommand uses Ok, and the text must be
        /// matched exactly as written.
        /// </summary>
        public const string CloseWindow = "CloseWindow";
        public const string OKCommandCanExecute = "OKCommandCanExecute";
        public const string CancelCommandCanExecute = "CancelCommandCanExecute";
        public const string OKCommandExecute = "OKCommandExecute";
        public const string CancelCommandExecute = "CancelCommandExecute";
        public const string NewEmployeeExecute = "NewEmployeeExecute";
        public const string NewEmployeeCanExecute = "NewEmployeeCanExecute";
        public const string Init = "Init";
        #endregion
        #region Property Path Expressions
        /// <summary>
        /// A new PropertyPath is created on every get from the constant's text, for example
        /// "LoggedInAdminOfficeIdB". Two reads therefore yield distinct objects that are not
        /// reference-equal.
        /// </summary>
        public static System.Windows.PropertyPath LoggedInAdminOfficeIdBPath { get { return new System.Windows.PropertyPath(LoggedInAdminOfficeIdB); } }
        public static System.Windows.PropertyPath EmployeeBPath { get { return new System.Windows.PropertyPath(EmployeeB); } }
        public static System.Windows.PropertyPath ParentPartnerIdBPath { get { return new System.Windows.PropertyPath(ParentPartnerIdB); } }
        public static System.Windows.PropertyPath NewEmployeePath { get { return new System.Windows.PropertyPath(NewEmployee); } }
        public static System.Windows.PropertyPath PartnerPath { get { return new System.Windows.PropertyPath(Partner); } }
        public static System.Windows.PropertyPath ClientPath { get { return new System.Windows.PropertyPath(Client); } }
        public static System.Windows.PropertyPath OkClickedPath { get { return new System.Windows.PropertyPath(OkClicked); } }
        public static System.Windows.PropertyPath OkCommandPath { get { return new System.Windows.PropertyPath(OkCommand); } }
        public static System.Windows.PropertyPath CancelCommandPath { get { return new System.Windows.PropertyPath(CancelCommand); } }
        public static System.Windows.PropertyPath CanBeClosedPath { get { return new System.Windows.PropertyPath(CanBeClosed); } }
        public static System.Windows.PropertyPath PerformOnClosePath { get { return new System.Windows.PropertyPath(PerformOnClose); } }
        public static System.Windows.PropertyPath ReturnedOnClosePath { get { return new System.Windows.PropertyPath(ReturnedOnClose); } }
        public static System.Windows.PropertyPath AddressInheritanceNeededPath { get { return new System.Windows.PropertyPath(AddressInheritanceNeeded); } }
        #endregion
    }
}
