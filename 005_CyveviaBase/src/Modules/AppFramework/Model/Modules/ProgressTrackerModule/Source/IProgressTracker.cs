using System;

namespace Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Source
{
    /// <summary>
    /// One tracked piece of work, found again by its Bookmark.
    /// </summary>
    public interface IProgressTracker
    {
        Guid Bookmark { get; }
        string Header { get; }
        string Description { get; }
        int GoalSteps { get; }
        int CurrentStep { get; }
        bool Finished { get; }
    }
}
