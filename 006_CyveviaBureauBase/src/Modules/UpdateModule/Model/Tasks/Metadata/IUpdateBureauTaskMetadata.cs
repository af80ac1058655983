/*
 * Names the update task's public method Do and its DownloadProgressEventHandler, the latter with a
 * getter that returns a new PropertyPath per call.
 */
namespace Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Tasks.Metadata {
    using System.Windows;

    public static class IUpdateBureauTaskMetadata {
        // methods
        public const string Do = "Do";

        // binding values
        public const string DownloadProgressEventHandler = "DownloadProgressEventHandler";
        public static PropertyPath DownloadProgressEventHandlerPath { get { return new PropertyPath(DownloadProgressEventHandler); } }
    }
}
