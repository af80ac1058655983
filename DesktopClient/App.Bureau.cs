using Cyvevia.Base.Modules.AppFramework.Model.Services.ApplicationWindowMgr;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.C5Integration.Setup;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Setup;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Setup;
using Cyvevia.Bureau.TimeViewIntegration;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Client
{
    public partial class App
    {
        private AppServices appServices;

        partial void PublishAppServices(IUnityContainer container, IApplicationWindowMgr win)
        {
            appServices = new AppServices(container, win);
            container.RegisterInstance<IAppServices>(appServices);
        }

        partial void DisconnectOnClosing()
        {
            appServices.DisconnectFromComServers();
        }
    }

    /// <summary>
    /// The root container App's start builds (outside App, which is WPF's application, so that it
    /// can be built without WPF), as the C5 import service builds its own: UnityForC5Integration
    /// decorates with UnityForBureauBase, UnityForData and UnityForBureauIntegration, then the
    /// TimeView integration; the client adds the digital-signature and document manager modules'
    /// registrations. Unity hands each container itself as IUnityContainer, so a class built in a
    /// module's child container resolves that module's types.
    /// </summary>
    public static class RootContainer
    {
        public static IUnityContainer Create()
        {
            var container = new UnityContainer();
            UnityForC5Integration.Mgr.Decorate(container);
            UnityForTimeViewIntegration.Mgr.Decorate(container);
            UnityForDigitalSignature.Mgr.Decorate(container);
            UnityForDocumentManager.Mgr.Decorate(container);
            return container;
        }
    }
}
