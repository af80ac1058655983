/*
 * Holds the member names of a subject selection dialog view model as strings equal to their
 * identifiers, and PropertyPath objects for a subset of them. Every name in
 * ISubjectSelectionDialogVMMetadata appears here with the same value, alongside extra names such
 * as SecondVisibility and the close-related names. Each path getter builds a new PropertyPath from
 * its constant on every read, so a path always carries the current constant's value.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.ViewModels.Impl.Metadata
{
    using System.Windows;

    public static class SubjectSelectionSelectionDialogVMMetadata
    {
        /// <summary>
        /// configurator also appears, with the same value, in four of the monitor agent metadata
        /// classes.
        /// </summary>
        public const string configurator = "configurator";
        public const string AfterSetSubjectsSecond = "AfterSetSubjectsSecond";
        /// <summary>
        /// selectionAction and SelectionAction, like selectionSecondAction and abortAction with
        /// their capitalised partners, differ only in case and are distinct strings.
        /// </summary>
        public const string selectionAction = "selectionAction";
        public const string SelectionAction = "SelectionAction";
        public const string selectionSecondAction = "selectionSecondAction";
        public const string SelectionSecondAction = "SelectionSecondAction";
        public const string TypeOfPersonBeingProcessedB = "TypeOfPersonBeingProcessedB";
        public const string InactiveToolTipMessageB = "InactiveToolTipMessageB";
        public const string SelectedSubjectB = "SelectedSubjectB";
        public const string MessageB = "MessageB";
        public const string SubjectsB = "SubjectsB";
        public const string SelectionCmdB = "SelectionCmdB";
        public const string MessageSecondB = "MessageSecondB";
        public const string SubjectsSecondB = "SubjectsSecondB";
        public const string SelectionCmdSecondB = "SelectionCmdSecondB";
        public const string SecondVisibility = "SecondVisibility";
        public const string abortAction = "abortAction";
        public const string AbortAction = "AbortAction";
        public const string AbortTextB = "AbortTextB";
        public const string AbortCmdB = "AbortCmdB";
        /// <summary>
        /// CanBeClosed, PerformOnClose and ReturnedOnClose also exist, with paths and the same
        /// values, in MunicipalityVMMetadata.
        /// </summary>
        public const string CanBeClosed = "CanBeClosed";
        public const string PerformOnClose = "PerformOnClose";
        public const string ReturnedOnClose = "ReturnedOnClose";
        /// <summary>
        /// CloseMe is one of six names here with no PropertyPath. The others are configurator,
        /// AfterSetSubjectsSecond and the three lower-case action names.
        /// </summary>
        public const string CloseMe = "CloseMe";

        /// <summary>
        /// Each of the eighteen getters wraps a single name, so a binding through it reads that one
        /// property directly on the source object.
        /// </summary>
        public static PropertyPath SelectionActionPath { get { return new PropertyPath(SelectionAction); } }
        public static PropertyPath SelectionSecondActionPath { get { return new PropertyPath(SelectionSecondAction); } }
        public static PropertyPath TypeOfPersonBeingProcessedBPath { get { return new PropertyPath(TypeOfPersonBeingProcessedB); } }
        public static PropertyPath InactiveToolTipMessageBPath { get { return new PropertyPath(InactiveToolTipMessageB); } }
        public static PropertyPath SelectedSubjectBPath { get { return new PropertyPath(SelectedSubjectB); } }
        public static PropertyPath MessageBPath { get { return new PropertyPath(MessageB); } }
        public static PropertyPath SubjectsBPath { get { return new PropertyPath(SubjectsB); } }
        public static PropertyPath SelectionCmdBPath { get { return new PropertyPath(SelectionCmdB); } }
        public static PropertyPath MessageSecondBPath { get { return new PropertyPath(MessageSecondB); } }
        public static PropertyPath SubjectsSecondBPath { get { return new PropertyPath(SubjectsSecondB); } }
        public static PropertyPath SelectionCmdSecondBPath { get { return new PropertyPath(SelectionCmdSecondB); } }
        /// <summary>
        /// SecondVisibility has no counterpart in ISubjectSelectionDialogVMMetadata.
        /// </summary>
        public static PropertyPath SecondVisibilityPath { get { return new PropertyPath(SecondVisibility); } }
        public static PropertyPath AbortActionPath { get { return new PropertyPath(AbortAction); } }
        public static PropertyPath AbortTextBPath { get { return new PropertyPath(AbortTextB); } }
        public static PropertyPath AbortCmdBPath { get { return new PropertyPath(AbortCmdB); } }
        public static PropertyPath CanBeClosedPath { get { return new PropertyPath(CanBeClosed); } }
        public static PropertyPath PerformOnClosePath { get { return new PropertyPath(PerformOnClose); } }
        public static PropertyPath ReturnedOnClosePath { get { return new PropertyPath(ReturnedOnClose); } }
    }
}
#pragma warning restore 1591
