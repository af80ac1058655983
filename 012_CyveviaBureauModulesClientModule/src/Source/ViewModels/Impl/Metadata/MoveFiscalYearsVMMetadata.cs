/*
 * Holds the member names of a view model for moving fiscal years as string constants, and wraps
 * the bindable ones in WPF PropertyPath properties. Each constant's value is its own identifier.
 * Each Path getter builds a new one-step PropertyPath from the matching Pascal-case constant on
 * every read. The class shares its namespace with the other view model Metadata classes.
 */
using System.Windows;

using Cyvevia.Bureau.Integration;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl.Metadata
{
    /// <summary>
    /// A lookup through these strings matches a member only when the spelling is exact, so changing
    /// a constant's value redirects every binding built from it.
    /// </summary>
    public static class MoveFiscalYearsVMMetadata
    {
        /// <summary>
        /// configurator, dbContext and client have no Path properties; ClientPath further down uses
        /// the Pascal-case Client.
        /// </summary>
        public const string configurator = "configurator";
        public const string dbContext = "dbContext";
        public const string client = "client";

        /// <summary>
        /// Every name from FiscalYears through FiscalYearsChanges has a path; the method names from
        /// Initialize to GetFiscalYearChangeItem do not.
        /// </summary>
        public const string FiscalYears = "FiscalYears";
        public const string FromFiscalYear = "FromFiscalYear";
        public const string ToFiscalYear = "ToFiscalYear";
        public const string FiscalYearTypes = "FiscalYearTypes";
        public const string SelectedFiscalYearType = "SelectedFiscalYearType";
        public const string IsMoveForward = "IsMoveForward";
        /// <summary>
        /// The value is the plain identifier "DataContext", so DataContextPath is a one-step path
        /// to a property of that name on whatever the binding source is.
        /// </summary>
        public const string DataContext = "DataContext";
        public const string Client = "Client";
        public const string FiscalYearsChanges = "FiscalYearsChanges";
        public const string Initialize = "Initialize";
        public const string Validate = "Validate";
        public const string GetFiscalYearNewBounds = "GetFiscalYearNewBounds";
        public const string GetFiscalYearsChanges = "GetFiscalYearsChanges";
        public const string GetFiscalYearChangeItem = "GetFiscalYearChangeItem";

        /// <summary>
        /// All five of these command and close-related names have Path properties.
        /// </summary>
        public const string OkCommand = "OkCommand";
        public const string CancelCommand = "CancelCommand";
        public const string CanBeClosed = "CanBeClosed";
        public const string PerformOnClose = "PerformOnClose";
        public const string ReturnedOnClose = "ReturnedOnClose";

        /// <summary>
        /// OkCommandCanExecute, OkCommandExecute and CloseWindow are string-only, with no Path
        /// property.
        /// </summary>
        public const string OkCommandCanExecute = "OkCommandCanExecute";
        public const string OkCommandExecute = "OkCommandExecute";
        public const string CloseWindow = "CloseWindow";


        /// <summary>
        /// Each getter returns a newly constructed PropertyPath, so repeated reads never share an
        /// instance.
        /// </summary>
        public static PropertyPath FiscalYearsPath
        {
            get { return new PropertyPath(FiscalYears); }
        }

        public static PropertyPath FromFiscalYearPath
        {
            get { return new PropertyPath(FromFiscalYear); }
        }

        public static PropertyPath ToFiscalYearPath
        {
            get { return new PropertyPath(ToFiscalYear); }
        }

        public static PropertyPath FiscalYearTypesPath
        {
            get { return new PropertyPath(FiscalYearTypes); }
        }

        public static PropertyPath SelectedFiscalYearTypePath
        {
            get { return new PropertyPath(SelectedFiscalYearType); }
        }

        public static PropertyPath IsMoveForwardPath
        {
            get { return new PropertyPath(IsMoveForward); }
        }

        public static PropertyPath DataContextPath
        {
            get { return new PropertyPath(DataContext); }
        }

        public static PropertyPath ClientPath
        {
            get { return new PropertyPath(Client); }
        }

        public static PropertyPath FiscalYearsChangesPath
        {
            get { return new PropertyPath(FiscalYearsChanges); }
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
    }
}
