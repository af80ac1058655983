/*
 * Builds a static UnityManager for the statistics module.
 */
using Microsoft.Practices.Unity;
using Cyvevia.Base.Modules.AppFramework.Model.Services;
using Cyvevia.Bureau.Base.Modules.StatisticsModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.StatisticsModule.ViewModels.Impl;

namespace Cyvevia.Bureau.Base.Modules.StatisticsModule.Model
{
    public static class UnityForStatisticsModule
    {
        public static UnityManager Mgr;

        static UnityForStatisticsModule()
        {
            // Setup is passed as the callback that fills a container.
            Mgr = new UnityManager(Setup);
        }

        private static void Setup(IUnityContainer uc)
        {
            // Maps the view model interface to StatuslistStatisticsVM, so a resolve of
            // IStatuslistStatisticsVM yields that class.
            uc.RegisterType<IStatuslistStatisticsVM, StatuslistStatisticsVM>();
        }
    }
}
