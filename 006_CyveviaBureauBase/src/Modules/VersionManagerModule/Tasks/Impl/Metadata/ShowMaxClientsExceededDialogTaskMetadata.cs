/*
 * Names the dialog task's members as constants equal to their identifiers; the four bindable names
 * each get a Path property that builds a new single-step PropertyPath on every read, while the
 * method names below are text only.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.VersionManagerModule.Tasks.Impl.Metadata
{
    public static class ShowMaxClientsExceededDialogTaskMetadata
    {
        public const string OkCommand = "OkCommand";
        public static PropertyPath OkCommandPath => new PropertyPath(OkCommand);

        public const string CanBeClosed = "CanBeClosed";
        public static PropertyPath CanBeClosedPath => new PropertyPath(CanBeClosed);

        public const string PerformOnClose = "PerformOnClose";
        public static PropertyPath PerformOnClosePath => new PropertyPath(PerformOnClose);

        public const string ReturnedOnClose = "ReturnedOnClose";
        public static PropertyPath ReturnedOnClosePath => new PropertyPath(ReturnedOnClose);

        /// <summary>
        /// Do, OKCommandExecute and CloseDialog have no path form; the upper-case OK here is
        /// distinct from OkCommand above.
        /// </summary>
        public const string Do = "Do";
        public const string OKCommandExecute = "OKCommandExecute";
        public const string CloseDialog = "CloseDialog";        
    }
}
