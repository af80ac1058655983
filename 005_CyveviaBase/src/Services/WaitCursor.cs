using Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Source;
using Microsoft.Practices.Unity;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;



namespace Cyvevia.Base.Services
{
    public static class WaitCursor
    {
        public static IProgressTrackerService Instance { get; set; }

        [DebuggerStepThrough]
        public static void Use(Action action, string header = null)
        {
            // With no tracker assigned the action is run directly.
            if (Instance == null) { action(); return; }
            Instance.AutoTrackAction(action, header);
        }

        [DebuggerStepThrough]
        public static Task UseAsync(Func<Task> taskFunc, string header = null)
        {
            // With no tracker, taskFunc is invoked directly and its task is
            // returned.
            if (Instance == null) return taskFunc();
            // taskFunc runs here, so its task has started before tracking begins.
            return Instance.AutoTrackActionAsync(taskFunc(), header);
        }
    }
}
