/*
 * Lists eleven names as const strings and exposes PropertyPath getters for seven, the same layout
 * as RespiteTaxOfficeVMMetadata with ListOfTaxOffices as the list name. CanOkExecute, OkExecute,
 * CancelExecute and CloseDialog stay string-only.
 */
namespace Cyvevia.Base.Services.StructuredInfoManagement.ViewModel.Impl.Metadata
{
    using System.Windows;

    public static class TaxOfficeVMMetadata
    {
        #region Constants and Fields

        public const string ListOfTaxOffices = "ListOfTaxOffices";

        /// <summary>
        /// SelectedTaxOffice is spelled exactly as in RespiteTaxOfficeVMMetadata, so both classes
        /// hold the same string for it.
        /// </summary>
        public const string SelectedTaxOffice = "SelectedTaxOffice";

        public const string OkCommand = "OkCommand";

        public const string CancelCommand = "CancelCommand";

        public const string CanBeClosed = "CanBeClosed";

        public const string PerformOnClose = "PerformOnClose";

        public const string ReturnedOnClose = "ReturnedOnClose";

        public const string CanOkExecute = "CanOkExecute";

        public const string OkExecute = "OkExecute";

        public const string CancelExecute = "CancelExecute";

        public const string CloseDialog = "CloseDialog";

        #endregion Constants and Fields

        #region Public Properties

        /// <summary>
        /// Each getter creates a new PropertyPath from its constant on every read; being
        /// properties, they cannot be used where a compile-time constant is required.
        /// </summary>
        public static PropertyPath ListOfTaxOfficesPath { get { return new PropertyPath(ListOfTaxOffices); } }

        public static PropertyPath SelectedTaxOfficePath { get { return new PropertyPath(SelectedTaxOffice); } }

        public static PropertyPath OkCommandPath { get { return new PropertyPath(OkCommand); } }

        public static PropertyPath CancelCommandPath { get { return new PropertyPath(CancelCommand); } }

        public static PropertyPath CanBeClosedPath { get { return new PropertyPath(CanBeClosed); } }

        public static PropertyPath PerformOnClosePath { get { return new PropertyPath(PerformOnClose); } }

        public static PropertyPath ReturnedOnClosePath { get { return new PropertyPath(ReturnedOnClose); } }

        #endregion Public Properties
    }
}
