/*
 * Sets up the application framework module's services. The constructor first creates the progress
 * tracker module services on the parent container. It then creates a child container and applies
 * the module's type registrations from the static UnityManager to it. Finally, it registers the
 * window manager and guarded-close service as instances on the parent container. The static class
 * builds that UnityManager once. Its registration action runs only when Decorate is called on a
 * container, not when the class loads.
 */
using Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Setup;
using Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Setup.Impl;
using Cyvevia.Base.Modules.AppFramework.Model.Services;
using Cyvevia.Base.Modules.AppFramework.Model.Services.ApplicationWindowMgr;
using Cyvevia.Base.Modules.AppFramework.Model.Services.ApplicationWindowMgr.Impl;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.Model.Entities;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.Model.Entities.Impl;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.Model.Services.MenuItemTreeStorageService;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.Model.Services.MenuItemTreeStorageService.Impl;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.ViewModels;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.ViewModels.Impl;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Entities.Impl;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Entities;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Services;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Services.Impl;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.ViewModels;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.ViewModels.Impl;
using Cyvevia.Base.Modules.AppFramework.Model.Services.GuardedClose;
using Cyvevia.Base.Modules.AppFramework.Model.Services.GuardedClose.Impl;
using Cyvevia.Base.Modules.AppFramework.Model.Services.ShutdownManagement;
using Cyvevia.Base.Modules.AppFramework.Model.Services.ShutdownManagement.Impl;
using Cyvevia.Base.Modules.AppFramework.Model.Services.StartupManagement;
using Cyvevia.Base.Modules.AppFramework.Model.Services.StartupManagement.Impl;
using Microsoft.Practices.Unity;

namespace Cyvevia.Base.Modules.AppFramework.Setup {
    public class ApplicationFrameworkModuleServices : IApplicationFrameworkModuleServices {
        private ProgressTrackerModuleServices trackerModuleServices;
        private IUnityContainer container;

        public ApplicationFrameworkModuleServices(IUnityContainer parentContainer) {
            trackerModuleServices = new ProgressTrackerModuleServices(parentContainer);

            // Attach the Services to a new modular Unity Container
            container = UnityForApplicationFramework.Mgr.Decorate(parentContainer.CreateChildContainer());

            // Registration runs after the child container has been decorated, so the
            // ApplicationWindowMgr receives a container that already holds every module type
            // registration.
            ServiceRegistration(parentContainer, container);
        }

        

        private void ServiceRegistration(IUnityContainer rootContainer, IUnityContainer moduleContainer) {
            // The instance is registered on the root container, so resolving it from the parent or
            // any child container yields this same object. The window manager itself resolves
            // module types from the child container it was given.
            rootContainer.RegisterInstance<IApplicationWindowMgr>(
               new ApplicationWindowMgr(moduleContainer));

            rootContainer.RegisterInstance<IGuardedCloseService>(
                new GuardedCloseService());
        }
    }
}

namespace Cyvevia.Base.Modules.AppFramework.Setup {
    internal static class UnityForApplicationFramework {
        public static UnityManager Mgr;

        private static System.Action<IUnityContainer> cm;

        // Static Constructor:
        // wenn Klasse geladen wurde, dann die Registrierungen des Moduls zuweisen
        static UnityForApplicationFramework() {
            // The lambda reads Mgr.AsSingleton only when Decorate invokes it, and by then the
            // static field has been assigned. Each read creates a fresh
            // ContainerControlledLifetimeManager, so each of the two singleton registrations gets
            // its own manager in whichever container is being decorated.
            Mgr = new UnityManager(
                container => {
                    // Types registered here without a lifetime manager use Unity's default, which
                    // creates a new object on every resolve. Only MenuItemTreeStorageService and
                    // ButtonsLibraryService are kept as one instance per container.
                    container.RegisterType<IAppWinVM, AppWinVM>()
                      .RegisterType<IShutdownManager, ShutdownManager>()
                      .RegisterType<IStartupManager, StartupManager>()
                      .RegisterType<IEntryPoint, EntryPoint>()
                      .RegisterType<IAppMenuItem, AppMenuItem>()
                      .RegisterType<IApplicationMenuViewModel, ApplicationMenuViewModel>()
                      .RegisterType<IApplicationMenuButtonsViewModel, ApplicationMenuButtonsViewModel>()
                      .RegisterType<IMenuItemTreeStorageService, MenuItemTreeStorageService>(Mgr.AsSingleton)
                      .RegisterType<IButtonsLibraryService, ButtonsLibraryService>(Mgr.AsSingleton)
                      .RegisterType<IContentHistoryMgr, ContentHistoryMgr>()
                      .RegisterType<IGlobalErrorHandling, GlobalErrorHandling>()
                      ;
                }
             );
        }
    }
}
