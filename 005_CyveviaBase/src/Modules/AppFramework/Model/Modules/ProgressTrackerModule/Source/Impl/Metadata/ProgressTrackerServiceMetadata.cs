/*
 * Names the members of a progress-tracking service: two field names in lower case, four collection
 * or state properties with PropertyPath getters, and further methods and members reached only by
 * name.
 */
using System.Windows;

namespace Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Source.Impl.Metadata
{
    /// <summary>
    /// Provides simply access to string's for reflection operations.
    /// </summary>
    public static class ProgressTrackerServiceMetadata
    {
        /// <summary>
        /// These lower-case strings name fields, and by-name lookups are case-sensitive by default,
        /// so they must keep this exact spelling.
        /// </summary>
        public const string container = "container";
        public const string trackers = "trackers";

        public const string UnfinishedTrackers = "UnfinishedTrackers";
        public static PropertyPath UnfinishedTrackersPath { get { return new PropertyPath(UnfinishedTrackers); } }

        public const string FinishedTrackers = "FinishedTrackers";
        public static PropertyPath FinishedTrackersPath { get { return new PropertyPath(FinishedTrackers); } }

        public const string Trackers = "Trackers";
        public static PropertyPath TrackersPath { get { return new PropertyPath(Trackers); } }

        public const string TasksInProgress = "TasksInProgress";
        public static PropertyPath TasksInProgressPath { get { return new PropertyPath(TasksInProgress); } }

        public const string StartTracking = "StartTracking";
        public const string Step = "Step";
        public const string Finished = "Finished";
        public const string AutoTrackAction = "AutoTrackAction";

        /// <summary>
        /// These three have no PropertyPath counterpart, and actualTrackersBackup keeps a
        /// lower-case spelling among otherwise capitalised names.
        /// </summary>
        public const string TrackerStateChanged = "TrackerStateChanged";
        public const string actualTrackersBackup = "actualTrackersBackup";
        public const string PauseProgressWhile = "PauseProgressWhile";
    }
}
