/*
 * Chooses the country-specific operation and work type setup from the current thread culture and
 * resolves it from the Unity container. Sweden, Norway and Denmark are checked in that order, and
 * the first match wins.
 */
using log4net;
using Microsoft.Practices.Unity;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl.Loc;
using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Loc;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl
{
    public class OperationAndWorkTypeLocalizationFactory : IOperationAndWorkTypeLocalizationFactory
    {
        private readonly ILog log = LogManager.GetLogger(typeof(log4net.Repository.Hierarchy.Logger));
        private readonly IUnityContainer container;

        public OperationAndWorkTypeLocalizationFactory(IUnityContainer container)
        {
            this.container = container;
        }

        /// <summary>
        /// Each country interface must be registered in the container; Unity's Resolve throws when
        /// a requested interface has no registration.
        /// </summary>
        public IInternalOperationAndWorkTypeBase Do()
        {
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                return this.container.Resolve<ISE_InternalOperationsAndWorkTypes>();
            }
            else if (ThreadCurrentCulturesHelper.IsNorway)
            {
                return this.container.Resolve<INO_InternalOperationsAndWorkTypes>();
            }
            else if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                return this.container.Resolve<IDK_InternalOperationsAndWorkTypes>();
            }
            else
            {
                // Any culture other than the three countries has no setup and ends in
                // NotImplementedException.
                throw new NotImplementedException();
            }
        }
    }
}
