/*
 * Holds the progress tracker module's registrations: the static constructor builds one
 * UnityManager from a callback, and that callback maps both tracker interfaces to ProgressTracker.
 */
using Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Source;
using Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Source.Impl;
using Cyvevia.Base.Modules.AppFramework.Model.Services;
using Microsoft.Practices.Unity;

namespace Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Setup
{
    /// <summary>
    /// Registrations of the progress tracker module's container.
    /// </summary>
    internal static class UnityForProgressTracker
    {
        public static UnityManager Mgr;

        static UnityForProgressTracker()
        {
            Mgr = new UnityManager(
                container =>
                {
                    // No lifetime manager is given, so Unity's default transient lifetime applies:
                    // each resolve of either interface builds its own new ProgressTracker.
                    container.RegisterType<IProgressTracker, ProgressTracker>()
                             .RegisterType<IProgressTrackerInternal, ProgressTracker>();
                });
        }
    }
}
