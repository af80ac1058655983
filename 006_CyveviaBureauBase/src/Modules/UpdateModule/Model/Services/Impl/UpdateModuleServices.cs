/*
 * Builds the update module's views and wires them to their view models. Both come from a child
 * container of the caller's container, which is passed through the UnityForUpdateModule manager.
 * Each view is created and its view model resolved on first use, then cached in fields, so later
 * calls reuse the same view and view model and only push in new data. The update screen and the
 * server converter screen are separate pairs that share nothing but the container.
 */
namespace Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Services.Impl
{
    using global::Cyvevia.Base.Modules.AppFramework.Model.Services.ApplicationWindowMgr;

    using Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Entities;
    using Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Setup;
    using Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Tasks;
    using Cyvevia.Bureau.Base.Modules.UpdateModule.ViewModels;
    using Cyvevia.Bureau.Base.Modules.UpdateModule.ViewModels.Impl;
    using Cyvevia.Bureau.Base.Modules.UpdateModule.Views;

    using Microsoft.Practices.Unity;

    public class UpdateModuleServices : IUpdateModuleServices
    {
        private readonly IUnityContainer container;

        private UpdateModuleView updateModuleView;
        private IUpdateModuleVM updateModuleVM;

        private ServerConverterView serverConverterView;
        private IServerConverterVM serverConverterVM;

        public UpdateModuleServices(IUnityContainer parentContainer)
        {
            // The registrations go into a child container, so the parent container's own
            // registrations stay apart from this module's.
            this.container = UnityForUpdateModule.Mgr.Decorate(parentContainer.CreateChildContainer());
        }

        /// <summary>
        /// A second call returns the same view object, so any version shown before is replaced by
        /// the new bureauVersion.
        /// </summary>
        public object ReturnDefaultView(BureauVersion bureauVersion)
        {
            this.EnsureDefaultIsInitialized();
            updateModuleVM.BureauVersionB.Value = bureauVersion;

            return updateModuleView;
        }

        private void EnsureDefaultIsInitialized()
        {
            if (updateModuleView == null)
            {
                updateModuleView = new UpdateModuleView();
            }

            if (updateModuleVM == null)
            {
                // The view model types are registered without a lifetime manager, so Unity would
                // build a new instance on each Resolve. Caching it here keeps one view model per
                // service.
                updateModuleVM = this.container.Resolve<IUpdateModuleVM>();
            }

            // This runs on every call, but it keeps assigning the same cached view model.
            updateModuleView.DataContext = updateModuleVM;
        }


        public object ReturnDefaultViewForServerConverter(int bureauVersionNrInLicenseFile, bool isAllowToChangeinBureauDebugFile, IApplicationWindowMgr appWin)
        {
            this.EnsureDefaultIsInitializedForServerConverter();
            // Init runs on every call, so the cached view model is fed the current license version
            // number, debug flag and window manager each time.
            serverConverterVM.Init(bureauVersionNrInLicenseFile, isAllowToChangeinBureauDebugFile, appWin);

            return serverConverterView;
        }

        private void EnsureDefaultIsInitializedForServerConverter()
        {
            if (serverConverterView == null)
            {
                serverConverterView = new ServerConverterView();
            }

            if (serverConverterVM == null)
            {
                serverConverterVM = this.container.Resolve<IServerConverterVM>();
            }

            serverConverterView.DataContext = serverConverterVM;
        }



    }
}
