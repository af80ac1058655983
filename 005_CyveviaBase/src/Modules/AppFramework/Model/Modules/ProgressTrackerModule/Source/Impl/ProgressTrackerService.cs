/*
 * Keeps a lock-guarded list of trackers, each resolved from the Unity container. StartTracking
 * adds a tracker and hands back its Bookmark GUID. Step and Finished look the tracker up by that
 * GUID and move its CurrentStep. Every change ends in TrackerStateChanged, which notifies
 * listeners. PauseProgressWhile swaps in an empty list while an action runs, then merges the two
 * lists back together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Practices.Unity;

namespace Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Source.Impl
{
    /// <summary>
    /// Keeps the trackers of the work in progress. Each change of a tracker raises
    /// ProgressStateChanged (the main window shows the wait cursor while TasksInProgress).
    /// </summary>
    internal class ProgressTrackerService : IProgressTrackerService
    {
        private readonly IUnityContainer container;
        private readonly object sync = new object();
        /// <summary>
        /// Not readonly because PauseProgressWhile replaces the list; every read and replacement
        /// happens under sync.
        /// </summary>
        private List<IProgressTrackerInternal> trackers = new List<IProgressTrackerInternal>();
        /// <summary>
        /// Holds the set-aside list while a pause is running and is null otherwise.
        /// </summary>
        private List<IProgressTrackerInternal> actualTrackersBackup;

        public ProgressTrackerService(IUnityContainer container)
        {
            this.container = container;
        }

        public event EventHandler ProgressStateChanged;

        public event PropertyChangedEventHandler PropertyChanged;

        public IEnumerable<IProgressTracker> UnfinishedTrackers
        {
            // ToList copies inside the lock, so callers enumerate a snapshot that later additions
            // cannot change.
            get { lock (sync) return trackers.Where(x => !x.Finished).ToList(); }
        }

        public IEnumerable<IProgressTracker> FinishedTrackers
        {
            get { lock (sync) return trackers.Where(x => x.Finished).ToList(); }
        }

        public IEnumerable<IProgressTracker> Trackers
        {
            get { lock (sync) return trackers.ToList(); }
        }

        public bool TasksInProgress
        {
            get { lock (sync) return trackers.Any(x => !x.Finished); }
        }

        public Guid StartTracking(string header = null, string description = null, int steps = 1)
        {
            // The tracker is filled in before it enters the list, so no other thread can find it
            // half-initialised.
            var tracker = container.Resolve<IProgressTrackerInternal>();
            tracker.Bookmark = Guid.NewGuid();
            tracker.Header = header;
            tracker.Description = description;
            tracker.GoalSteps = steps;
            tracker.CurrentStep = 0;

            lock (sync)
            {
                trackers.Add(tracker);
            }
            // Raised after the lock is released, so handlers never run while other threads wait on
            // sync.
            TrackerStateChanged();
            return tracker.Bookmark;
        }

        /// <summary>
        /// One step further; an unknown bookmark (or one of a paused tracker) is ignored.
        /// </summary>
        public void Step(Guid bookmark)
        {
            var tracker = Find(bookmark);
            // Find searches only the current list, so during a pause a bookmark started before the
            // pause finds nothing and the call does nothing.
            if (tracker == null || tracker.Finished) return;

            tracker.CurrentStep++;
            TrackerStateChanged();
        }

        public void Finished(Guid bookmark)
        {
            var tracker = Find(bookmark);
            if (tracker == null || tracker.Finished) return;

            // Jumps straight to the goal; for example, with steps 5 after two Step calls,
            // CurrentStep goes from 2 to 5.
            tracker.CurrentStep = tracker.GoalSteps;
            TrackerStateChanged();
        }

        /// <summary>
        /// Runs the action while it is tracked; the tracker finishes even when the action throws.
        /// </summary>
        public void AutoTrackAction(Action action, string header = null)
        {
            var bookmark = StartTracking(header);
            try
            {
                action();
            }
            finally
            {
                Finished(bookmark);
            }
        }

        public async Task AutoTrackActionAsync(Task action, string header = null)
        {
            // Tracking starts when this method is called, with one goal step; awaiting rethrows
            // the task's exception only after Finished has run.
            var bookmark = StartTracking(header);
            try
            {
                await action;
            }
            finally
            {
                Finished(bookmark);
            }
        }

        /// <summary>
        /// Sets the trackers aside while the action runs (e.g. a message box in the middle of
        /// tracked work, which must not show the wait cursor), then puts them back.
        /// </summary>
        public T PauseProgressWhile<T>(Func<T> action)
        {
            List<IProgressTrackerInternal> backup;
            lock (sync)
            {
                // The local copy lets the finally block restore this exact list, whatever happens
                // to the field meanwhile.
                backup = actualTrackersBackup = trackers;
                trackers = new List<IProgressTrackerInternal>();
            }
            // Listeners now see TasksInProgress as false, because the list is empty.
            TrackerStateChanged();
            try
            {
                return action();
            }
            finally
            {
                lock (sync)
                {
                    // Trackers started during the pause stay with the restored ones.
                    backup.AddRange(trackers);
                    trackers = backup;
                    actualTrackersBackup = null;
                }
                TrackerStateChanged();
            }
        }

        public void PauseProgressWhile(Action action)
        {
            // Wraps the Action in a Func that returns null, so both overloads share one
            // pause-and-restore path.
            PauseProgressWhile<object>(() =>
            {
                action();
                return null;
            });
        }

        private IProgressTrackerInternal Find(Guid bookmark)
        {
            lock (sync)
            {
                return trackers.FirstOrDefault(x => x.Bookmark == bookmark);
            }
        }

        private void TrackerStateChanged()
        {
            // Any change can alter all four properties, so PropertyChanged is raised for each name
            // after ProgressStateChanged.
            ProgressStateChanged?.Invoke(this, EventArgs.Empty);

            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs("Trackers"));
                handler(this, new PropertyChangedEventArgs("UnfinishedTrackers"));
                handler(this, new PropertyChangedEventArgs("FinishedTrackers"));
                handler(this, new PropertyChangedEventArgs("TasksInProgress"));
            }
        }
    }
}
