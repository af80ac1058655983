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

        /// <summary>
        /// The root container as the C5 import service builds its own: UnityForC5Integration
        /// decorates with UnityForBureauBase, UnityForData and UnityForBureauIntegration, then the
        /// TimeView integration; the client adds the digital-signature and document manager modules'
        /// registrations.
        /// </summary>
        partial void RegisterBureauSetups(IUnityContainer container)
        {
            UnityForC5Integration.Mgr.Decorate(container);
            UnityForTimeViewIntegration.Mgr.Decorate(container);
            UnityForDigitalSignature.Mgr.Decorate(container);
            UnityForDocumentManager.Mgr.Decorate(container);
        }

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
}
