/*
 * Lists six tracker property names, Bookmark through Finished, as constants with matching
 * PropertyPath getters, using the same strings as the implementation's metadata so code using
 * either class passes identical names.
 */
using System.Windows;

namespace Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Source.Metadata
{
    /// <summary>
    /// Provides simply access to string's for reflection operations.
    /// </summary>
    public static class IProgressTrackerMetadata
    {
        public const string Bookmark = "Bookmark";
        public static PropertyPath BookmarkPath { get { return new PropertyPath(Bookmark); } }

        public const string Header = "Header";
        public static PropertyPath HeaderPath { get { return new PropertyPath(Header); } }

        public const string Description = "Description";
        public static PropertyPath DescriptionPath { get { return new PropertyPath(Description); } }

        public const string GoalSteps = "GoalSteps";
        public static PropertyPath GoalStepsPath { get { return new PropertyPath(GoalSteps); } }

        public const string CurrentStep = "CurrentStep";
        /// <summary>
        /// A path is rebuilt on each read from its constant, so editing a constant changes both the
        /// name and its path together.
        /// </summary>
        public static PropertyPath CurrentStepPath { get { return new PropertyPath(CurrentStep); } }

        public const string Finished = "Finished";
        public static PropertyPath FinishedPath { get { return new PropertyPath(Finished); } }
    }
}
