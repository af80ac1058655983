using System;

namespace Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Source
{
    /// <summary>
    /// The tracker as the tracker service fills it in.
    /// </summary>
    internal interface IProgressTrackerInternal : IProgressTracker
    {
        new Guid Bookmark { get; set; }
        new string Header { get; set; }
        new string Description { get; set; }
        new int GoalSteps { get; set; }
        new int CurrentStep { get; set; }
    }
}
