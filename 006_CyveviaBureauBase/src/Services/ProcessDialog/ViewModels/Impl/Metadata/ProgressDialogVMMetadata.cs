/*
 * Names the fields, properties and methods of the progress dialog view model in the Impl namespace
 * as constants equal to their identifiers. It repeats every entry of the same-named Design class
 * and adds Log, worker, view, cancelQuestion, IsProgressFinished and further method names; because
 * the two classes share a name, code that imports both namespaces has to qualify one. PropertyPath
 * getters cover six properties: the Design five plus IsProgressFinished.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.ProcessDialog.ViewModels.Impl.Metadata
{
    public static class ProgressDialogVMMetadata
    {
        public const string Log = "Log";
        public const string action = "action";
        public const string subAction = "subAction";
        public const string errorMessages = "errorMessages";
        public const string worker = "worker";
        public const string view = "view";
        public const string cancelQuestion = "cancelQuestion";
        public const string Action = "Action";
        public const string SubAction = "SubAction";
        public const string ErrorMessages = "ErrorMessages";
        public const string HasErrorMessages = "HasErrorMessages";
        public const string CancelCommand = "CancelCommand";
        public const string IsProgressFinished = "IsProgressFinished";
        /// <summary>
        /// Execute through Cancel match the names in IProgressVisualizerMetadata, but the constants
        /// are separate and must be kept in step by hand.
        /// </summary>
        public const string Execute = "Execute";
        public const string ResetAction = "ResetAction";
        public const string ResetSubAction = "ResetSubAction";
        public const string NextAction = "NextAction";
        public const string NextSubAction = "NextSubAction";
        public const string Cancel = "Cancel";
        public const string CancelCommandExecute = "CancelCommandExecute";
        public const string MoveNext = "MoveNext";
        public const string ShowView = "ShowView";
        public const string CloseView = "CloseView";

        public static PropertyPath ActionPath { get { return new PropertyPath(Action); } }
        public static PropertyPath SubActionPath { get { return new PropertyPath(SubAction); } }
        public static PropertyPath ErrorMessagesPath { get { return new PropertyPath(ErrorMessages); } }
        public static PropertyPath HasErrorMessagesPath { get { return new PropertyPath(HasErrorMessages); } }
        public static PropertyPath CancelCommandPath { get { return new PropertyPath(CancelCommand); } }
        public static PropertyPath IsProgressFinishedPath { get { return new PropertyPath(IsProgressFinished); } }
    }
}
