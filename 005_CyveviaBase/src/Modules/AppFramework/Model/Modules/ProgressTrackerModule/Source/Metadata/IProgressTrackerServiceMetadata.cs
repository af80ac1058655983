/*
 * Names the service interface's four bindable members with PropertyPath getters, and five further
 * members, such as StartTracking and PauseProgressWhile, held only as strings.
 */
using System.Windows;

namespace Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Source.Metadata
{
    /// <summary>
    /// Provides simply access to string's for reflection operations.
    /// </summary>
    public static class IProgressTrackerServiceMetadata
    {
        public const string UnfinishedTrackers = "UnfinishedTrackers";
        public static PropertyPath UnfinishedTrackersPath { get { return new PropertyPath(UnfinishedTrackers); } }

        public const string FinishedTrackers = "FinishedTrackers";
        public static PropertyPath FinishedTrackersPath { get { return new PropertyPath(FinishedTrackers); } }
 
        public const string Trackers = "Trackers";
        public static PropertyPath TrackersPath { get { return new PropertyPath(Trackers); } }
      
        public const string TasksInProgress = "TasksInProgress";
        public static PropertyPath TasksInProgressPath { get { return new PropertyPath(TasksInProgress); } }

        /// <summary>
        /// The plain strings below have no path getter, so code that needs a PropertyPath for one
        /// must build it; they repeat the spellings in the implementation's metadata, which adds
        /// further names such as container and trackers.
        /// </summary>
        public const string StartTracking = "StartTracking";
        public const string Step = "Step";
        public const string Finished = "Finished";
        public const string AutoTrackAction = "AutoTrackAction";
        public const string PauseProgressWhile = "PauseProgressWhile";
    }
}
