/*
 * Lists eleven names as const strings, with PropertyPath getters for seven: the list,
 * SelectedTaxOffice, both commands, CanBeClosed, PerformOnClose and ReturnedOnClose. CanOkExecute,
 * OkExecute, CancelExecute and CloseDialog have no getter.
 */
namespace Cyvevia.Base.Services.StructuredInfoManagement.ViewModel.Impl.Metadata
{
    using System.Windows;

    public static class RespiteTaxOfficeVMMetadata
    {
        #region Constants and Fields

        public const string ListOfRespiteTaxOffices = "ListOfRespiteTaxOffices";

        /// <summary>
        /// Unlike LkfVMMetadata and SniVMMetadata, this class lists no lower-case counterpart of
        /// the selection name.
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
        /// Every getter returns a separate PropertyPath on each read, wrapping the constant whose
        /// name is the getter's name without the Path suffix; for example, OkCommandPath wraps
        /// "OkCommand".
        /// </summary>
        public static PropertyPath ListOfRespiteTaxOfficesPath { get { return new PropertyPath(ListOfRespiteTaxOffices); } }

        public static PropertyPath SelectedTaxOfficePath { get { return new PropertyPath(SelectedTaxOffice); } }

        public static PropertyPath OkCommandPath { get { return new PropertyPath(OkCommand); } }

        public static PropertyPath CancelCommandPath { get { return new PropertyPath(CancelCommand); } }

        public static PropertyPath CanBeClosedPath { get { return new PropertyPath(CanBeClosed); } }

        public static PropertyPath PerformOnClosePath { get { return new PropertyPath(PerformOnClose); } }

        public static PropertyPath ReturnedOnClosePath { get { return new PropertyPath(ReturnedOnClose); } }

        #endregion Public Properties
    }
}
