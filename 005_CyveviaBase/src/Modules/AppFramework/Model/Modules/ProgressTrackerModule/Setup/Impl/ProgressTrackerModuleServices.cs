/*
 * Sets up the progress tracker module: it makes a child of the given Unity container, passes it
 * through UnityForProgressTracker.Mgr.Decorate, and registers in the parent one
 * ProgressTrackerService built on that child.
 */
using Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Source;
using Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Source.Impl;

using Microsoft.Practices.Unity;

namespace Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Setup.Impl
{
    internal class ProgressTrackerModuleServices : IProgressTrackerModuleServices
    {
        private IUnityContainer container;

        public ProgressTrackerModuleServices(IUnityContainer parentContainer)
        {
            // The child container can resolve the parent's registrations, while registrations made
            // in it stay out of the parent.
            this.container = UnityForProgressTracker.Mgr.Decorate(parentContainer.CreateChildContainer());

            ServiceRegistration(parentContainer, this.container);
        }

        private void ServiceRegistration(IUnityContainer rootContainer, IUnityContainer moduleContainer)
        {
            // Every resolution of IProgressTrackerService from the root returns this same
            // instance.
            rootContainer.RegisterInstance<IProgressTrackerService>
                (new ProgressTrackerService(moduleContainer));
        }
    }
}
