/*
 * Holds member names of a municipality selection view model as strings equal to their identifiers.
 * Eight of the twelve get a PropertyPath, while CanOkExecute, OkExecute, CancelExecute and
 * CloseDialog have none. Each path is rebuilt from its constant on every read, so the path and the
 * name stay in step.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Base.Services.StructuredInfo.Municipality.ViewModel.Impl.Metadata
{
    using System.Windows;

    public static class MunicipalityVMMetadata
    {
        public const string ListOfMunicipalities = "ListOfMunicipalities";
        public const string SelectedMunicipality = "SelectedMunicipality";
        public const string OkCommand = "OkCommand";
        public const string CancelCommand = "CancelCommand";
        /// <summary>
        /// These three close-related names recur, with paths, in
        /// SubjectSelectionSelectionDialogVMMetadata.
        /// </summary>
        public const string CanBeClosed = "CanBeClosed";
        public const string PerformOnClose = "PerformOnClose";
        public const string ReturnedOnClose = "ReturnedOnClose";
        public const string SearchText = "SearchText";
        public const string CanOkExecute = "CanOkExecute";
        public const string OkExecute = "OkExecute";
        public const string CancelExecute = "CancelExecute";
        public const string CloseDialog = "CloseDialog";

        public static PropertyPath ListOfMunicipalitiesPath { get { return new PropertyPath(ListOfMunicipalities); } }
        public static PropertyPath SelectedMunicipalityPath { get { return new PropertyPath(SelectedMunicipality); } }
        /// <summary>
        /// OkCommand and CancelCommand get paths, while OkExecute and CancelExecute exist only as
        /// strings.
        /// </summary>
        public static PropertyPath OkCommandPath { get { return new PropertyPath(OkCommand); } }
        public static PropertyPath CancelCommandPath { get { return new PropertyPath(CancelCommand); } }
        public static PropertyPath CanBeClosedPath { get { return new PropertyPath(CanBeClosed); } }
        public static PropertyPath PerformOnClosePath { get { return new PropertyPath(PerformOnClose); } }
        public static PropertyPath ReturnedOnClosePath { get { return new PropertyPath(ReturnedOnClose); } }
        public static PropertyPath SearchTextPath { get { return new PropertyPath(SearchText); } }
    }
}
#pragma warning restore 1591
