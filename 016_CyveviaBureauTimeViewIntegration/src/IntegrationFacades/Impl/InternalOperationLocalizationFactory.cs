/*
 * Picks the country-specific internal-operations helper for the current thread culture and
 * resolves it from the Unity container, which builds it with its container-provided dependencies.
 */
using Cyvevia.Base.Services;
using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Loc;
using log4net;
using log4net.Repository.Hierarchy;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl
{
    public class InternalOperationLocalizationFactory : IInternalOperationLocalizationFactory
    {
        private readonly IUnityContainer container;
        private readonly ILog log = LogManager.GetLogger(typeof(Logger));

        public InternalOperationLocalizationFactory(IUnityContainer container)
        {
            this.container = container;
        }

        public IInternalOperationBase GetInternalHelperClass()
        {
            // The checks run in the order Sweden, Norway, Denmark and the first match wins; any
            // other culture throws NotImplementedException, so callers must run under one of these
            // three.
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                return container.Resolve<ISE_InternalOperations>();
            }

            if (ThreadCurrentCulturesHelper.IsNorway)
            {
                return container.Resolve<INO_InternalOperations>();
            }

            if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                return container.Resolve<IDK_InternalOperations>();
            }

            throw new System.NotImplementedException();
        }
    }
}
