/*
 * Tests the progress tracker service that the progress tracker module registers on a root Unity
 * container. It also tests WaitCursor, which reaches that service through its static Instance.
 * Trackers move from unfinished to finished when they reach their goal or are finished explicitly.
 * TasksInProgress reports whether any tracker is running. WaitCursor.Instance is process-wide, so
 * the last test saves it and puts it back.
 */
using System;
using System.Linq;
using Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Source;
using Cyvevia.Base.Services;
using Microsoft.Practices.Unity;
using Xunit;

namespace Cyvevia.Tests
{
    public class BaseFrameworkProgressTrackerTests
    {
        // Creating the progress tracker module registers the service on the root container, as
        // the application framework module does at start.
        private static IProgressTrackerService StartModule()
        {
            var root = new UnityContainer();
            var module = Type.GetType("Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Setup.Impl.ProgressTrackerModuleServices, Cyvevia.Base", true);
            // The constructor does the registration. The returned module is not needed afterwards.
            Activator.CreateInstance(module, root);
            return root.Resolve<IProgressTrackerService>();
        }

        [Fact]
        public void TrackerStepsToItsGoalAndThenCountsAsFinished()
        {
            var service = StartModule();
            int changes = 0;
            service.ProgressStateChanged += (s, e) => changes++;

            // The goal is 2 steps: the first step leaves CurrentStep at 1, and the second finishes
            // the tracker.
            var bookmark = service.StartTracking("Import", "files", 2);
            Assert.True(service.TasksInProgress);
            service.Step(bookmark);
            Assert.Equal(1, service.UnfinishedTrackers.Single().CurrentStep);
            service.Step(bookmark);

            Assert.False(service.TasksInProgress);
            Assert.Equal("Import", service.FinishedTrackers.Single().Header);
            // Three state changes are seen in total: one start and two steps.
            Assert.Equal(3, changes);
        }

        [Fact]
        public void PauseSetsTheRunningTrackersAsideUntilTheActionEnds()
        {
            var service = StartModule();
            var bookmark = service.StartTracking();

            // Inside the action the running tracker is set aside, so TasksInProgress is false. It
            // comes back when the action returns.
            var seenDuringPause = service.PauseProgressWhile(() => service.TasksInProgress);

            Assert.False(seenDuringPause);
            Assert.True(service.TasksInProgress);
            service.Finished(bookmark);
            Assert.False(service.TasksInProgress);
        }

        [Fact]
        public void WaitCursorTracksTheActionAndFinishesEvenWhenItThrows()
        {
            var service = StartModule();
            // This sets the shared static to this test's service, so that both Use calls below are
            // tracked by it.
            WaitCursor.Instance = service;
            bool trackedWhileRunning = false;

            WaitCursor.Use(() => trackedWhileRunning = service.TasksInProgress, "work");
            Assert.Throws<InvalidOperationException>(() => WaitCursor.Use(() => { throw new InvalidOperationException(); }));

            Assert.True(trackedWhileRunning);
            Assert.False(service.TasksInProgress);
            // Each Use adds one finished tracker, including the call whose action threw.
            Assert.Equal(2, service.FinishedTrackers.Count());
        }

        [Fact]
        public void WaitCursorRunsTheActionAlsoWithoutATracker()
        {
            var previous = WaitCursor.Instance;
            // With no service, Use must still run the action.
            WaitCursor.Instance = null;
            try
            {
                bool ran = false;
                WaitCursor.Use(() => ran = true);
                Assert.True(ran);
            }
            finally
            {
                WaitCursor.Instance = previous;
            }
        }
    }
}
