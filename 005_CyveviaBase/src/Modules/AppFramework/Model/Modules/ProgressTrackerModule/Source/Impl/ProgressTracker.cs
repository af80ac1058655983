/*
 * Holds the state of one tracked operation, where Finished is derived from the step counts rather
 * than stored.
 */
using System;

namespace Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Source.Impl
{
    internal class ProgressTracker : IProgressTracker, IProgressTrackerInternal
    {
        #region IProgressTracker implementation

        public Guid Bookmark { get; set; }
        public string Header { get; set; }
        public string Description { get; set; }
        public int GoalSteps { get; set; }
        public int CurrentStep { get; set; }
        /// <summary>
        /// Example: goal 5 and step 4 give false, step 5 gives true; a goal of 0 or less counts as
        /// finished at step 0.
        /// </summary>
        public bool Finished { get { return this.CurrentStep >= this.GoalSteps; } }

        #endregion
    }
}
