/*
 * Builds one shared UnityManager whose setup delegate maps the integration data facade and bureau
 * integration manager interfaces to their concrete classes on whatever container it receives.
 */
namespace Cyvevia.Bureau.Integration
{
    using System;
    using Cyvevia.Bureau.Integration.BureauMasterIntegration.Source;
    using Cyvevia.Bureau.Integration.BureauMasterIntegration.Source.Impl;
    using Cyvevia.Bureau.Integration.Data.DataFacades;
    using Cyvevia.Bureau.Integration.Data.DataFacades.Impl;
    using Cyvevia.Base.Modules.AppFramework.Model.Services;
    using Microsoft.Practices.Unity;

    public static class UnityForBureauIntegration
    {
        public static UnityManager Mgr;

        private static Action<IUnityContainer> db;

        /// <summary>
        /// The static constructor runs once, before Mgr is first read.
        /// </summary>
        static UnityForBureauIntegration()
        {
            Mgr = new UnityManager(delegate (IUnityContainer container)
            {
                // No injection members and no lifetime manager, so Unity builds a new instance on
                // each resolve.
                container.RegisterType<IIntegrationDataFacade, IntegrationDataFacade>(new InjectionMember[0]);
                container.RegisterType<IBureauIntegrationManager, BureauIntegrationManager>(new InjectionMember[0]);
            });
        }
    }
}
