/*
 * Holds two classes naming members of the bureau update task and the version converter task as
 * string constants. Both list the same fields, event handler, method and completion callback, and
 * the converter adds bureauVersion. In each class the DownloadProgressEventHandler name has a
 * getter that wraps it in a new PropertyPath per call. The constants in the two classes are
 * separate, so a name changed in one stays as it was in the other.
 */
namespace Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Tasks.Impl.Metadata {
    using System.Windows;

    /// <summary>
    /// Metadata for 'Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Tasks.UpdateBureauTaskImpl'
    /// </summary>
    public static class UpdateBureauTaskMetadata {
        // references to other services
        public const string configurator = "configurator";
        public const string localInstallationFile = "localInstallationFile";
        public const string Log = "Log";

        // events / delegates
        public const string DownloadProgressEventHandler = "DownloadProgressEventHandler";
        public static PropertyPath DownloadProgressEventHandlerPath { get { return new PropertyPath(DownloadProgressEventHandler); } }

        // methods
        public const string Do = "Do";

        public const string CompletedClientInstallationDownload = "CompletedClientInstallationDownload";
    }

    /// <summary>
    /// Same names as UpdateBureauTaskMetadata plus bureauVersion; the classes share no code.
    /// </summary>
    public static class VersionConverterTaskMetadata {
        // references to other services
        public const string configurator = "configurator";
        public const string localInstallationFile = "localInstallationFile";
        /// <summary>
        /// Appears only in this class, not in UpdateBureauTaskMetadata.
        /// </summary>
        public const string bureauVersion = "bureauVersion";
        public const string Log = "Log";

        // events / delegates
        public const string DownloadProgressEventHandler = "DownloadProgressEventHandler";
        public static PropertyPath DownloadProgressEventHandlerPath { get { return new PropertyPath(DownloadProgressEventHandler); } }

        // methods
        public const string Do = "Do";

        public const string CompletedClientInstallationDownload = "CompletedClientInstallationDownload";
    }
}
