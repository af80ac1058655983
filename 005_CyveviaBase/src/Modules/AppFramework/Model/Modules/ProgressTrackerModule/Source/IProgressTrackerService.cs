/*
 * Declares a progress-tracking service in which a caller gets a Guid bookmark from StartTracking
 * and then reports steps and completion against that bookmark. Callers can also hand over an
 * action or a task to be tracked as a whole. Trackers are exposed as unfinished and finished sets,
 * and changes are signaled through ProgressStateChanged and property-change notifications.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Source
{
    public interface IProgressTrackerService : INotifyPropertyChanged
    {
        event EventHandler ProgressStateChanged;
        IEnumerable<IProgressTracker> UnfinishedTrackers { get; }
        IEnumerable<IProgressTracker> FinishedTrackers { get; }
        IEnumerable<IProgressTracker> Trackers { get; }
        bool TasksInProgress { get; }

        Guid StartTracking(string header = null, string description = null, int steps = 1);
        void Step(Guid bookmark);
        void Finished(Guid bookmark);
        void AutoTrackAction(Action action, string header = null);
        /// <summary>
        /// Takes an already created Task, not a factory: WaitCursor.UseAsync invokes its delegate
        /// first and passes the resulting task here.
        /// </summary>
        Task AutoTrackActionAsync(Task action, string header = null);
        T PauseProgressWhile<T>(Func<T> action);
        void PauseProgressWhile(Action action);
    }
}
