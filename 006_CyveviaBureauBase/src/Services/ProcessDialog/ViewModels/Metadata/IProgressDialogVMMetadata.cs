/*
 * Holds two name tables for the progress dialog contracts: IProgressDialogVMMetadata for five
 * dialog view model properties, each with a PropertyPath getter, and IProgressVisualizerMetadata
 * for IsProgressFinished and six step names, of which only IsProgressFinished gets a path. Values
 * equal their identifiers.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.ProcessDialog.ViewModels.Metadata
{
    public static class IProgressDialogVMMetadata
    {
        public const string Action = "Action";
        public const string SubAction = "SubAction";
        public const string ErrorMessages = "ErrorMessages";
        public const string HasErrorMessages = "HasErrorMessages";
        public const string CancelCommand = "CancelCommand";

        public static PropertyPath ActionPath { get { return new PropertyPath(Action); } }
        public static PropertyPath SubActionPath { get { return new PropertyPath(SubAction); } }
        public static PropertyPath ErrorMessagesPath { get { return new PropertyPath(ErrorMessages); } }
        public static PropertyPath HasErrorMessagesPath { get { return new PropertyPath(HasErrorMessages); } }
        public static PropertyPath CancelCommandPath { get { return new PropertyPath(CancelCommand); } }
    }

    /// <summary>
    /// Its names also appear in the Impl ProgressDialogVMMetadata class; the two sets hold equal
    /// values but are separate constants.
    /// </summary>
    public static class IProgressVisualizerMetadata
    {
        public const string IsProgressFinished = "IsProgressFinished";
        public const string Execute = "Execute";
        public const string ResetAction = "ResetAction";
        public const string ResetSubAction = "ResetSubAction";
        public const string NextAction = "NextAction";
        public const string NextSubAction = "NextSubAction";
        public const string Cancel = "Cancel";

        public static PropertyPath IsProgressFinishedPath { get { return new PropertyPath(IsProgressFinished); } }
    }
}
