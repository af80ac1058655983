/*
 * Holds the thirteen member names of a subject selection dialog view model interface as strings
 * equal to their identifiers. Each one also appears with the same value in
 * SubjectSelectionSelectionDialogVMMetadata. PropertyPath objects exist for all names but CloseMe,
 * and each is built anew from its constant on every read.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.ViewModels.Metadata
{
    using System.Windows;

    public static class ISubjectSelectionDialogVMMetadata
    {
        /// <summary>
        /// Four names have a Second-suffixed partner further down: SelectionAction, MessageB,
        /// SubjectsB and SelectionCmdB. The abort names have no such partner.
        /// </summary>
        public const string TypeOfPersonBeingProcessedB = "TypeOfPersonBeingProcessedB";
        public const string SelectionAction = "SelectionAction";
        public const string MessageB = "MessageB";
        public const string SubjectsB = "SubjectsB";
        public const string SelectionCmdB = "SelectionCmdB";
        public const string SelectionSecondAction = "SelectionSecondAction";
        public const string MessageSecondB = "MessageSecondB";
        public const string SubjectsSecondB = "SubjectsSecondB";
        public const string SelectionCmdSecondB = "SelectionCmdSecondB";
        public const string AbortAction = "AbortAction";
        public const string AbortTextB = "AbortTextB";
        public const string AbortCmdB = "AbortCmdB";
        /// <summary>
        /// CloseMe is the only name here without a PropertyPath.
        /// </summary>
        public const string CloseMe = "CloseMe";

        /// <summary>
        /// Because each read returns a fresh PropertyPath, callers never share an instance, so
        /// changing one result leaves later reads unaffected.
        /// </summary>
        public static PropertyPath TypeOfPersonBeingProcessedBPath { get { return new PropertyPath(TypeOfPersonBeingProcessedB); } }
        public static PropertyPath SelectionActionPath { get { return new PropertyPath(SelectionAction); } }
        public static PropertyPath MessageBPath { get { return new PropertyPath(MessageB); } }
        public static PropertyPath SubjectsBPath { get { return new PropertyPath(SubjectsB); } }
        public static PropertyPath SelectionCmdBPath { get { return new PropertyPath(SelectionCmdB); } }
        public static PropertyPath SelectionSecondActionPath { get { return new PropertyPath(SelectionSecondAction); } }
        public static PropertyPath MessageSecondBPath { get { return new PropertyPath(MessageSecondB); } }
        public static PropertyPath SubjectsSecondBPath { get { return new PropertyPath(SubjectsSecondB); } }
        public static PropertyPath SelectionCmdSecondBPath { get { return new PropertyPath(SelectionCmdSecondB); } }
        public static PropertyPath AbortActionPath { get { return new PropertyPath(AbortAction); } }
        public static PropertyPath AbortTextBPath { get { return new PropertyPath(AbortTextB); } }
        public static PropertyPath AbortCmdBPath { get { return new PropertyPath(AbortCmdB); } }
    }
}
#pragma warning restore 1591
