/*
 * Registers the respite module's view-model and task interfaces with their implementations in a
 * Unity container. The static constructor builds one shared UnityManager around Setup, passing it
 * as a callback, so when Setup runs is up to UnityManager.
 */
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Modules.RespiteModule.Views;
using Cyvevia.Bureau.Base.Modules.RespiteModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.RespiteModule.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.RespiteModule.Model.Tasks.Impl;
using Cyvevia.Bureau.Base.Modules.RespiteModule.ViewModels.Impl;

namespace Cyvevia.Bureau.Base.Modules.RespiteModule.Model
{
    public static class UnityForRespiteModule
    {
        public static UnityManager Mgr;
        static UnityForRespiteModule()
        {
            Mgr = new UnityManager(Setup);
        }

        static void Setup(IUnityContainer uc)
        {            
            // None of these registrations names a lifetime manager, so Unity's default gives a new
            // instance on each resolve.
            uc.RegisterType<IRespiteDeliveryPlanVM, RespiteDeliveryPlanVM>();
            uc.RegisterType<ICreateRespiteDeliveryPlanTask, CreateRespiteDeliveryPlanTask>();
            uc.RegisterType<IGetCurrentTaxYearTask, GetCurrentTaxYearTask>();
            uc.RegisterType<IReadRespiteInfoFromXmlTask, ReadRespiteInfoFromXmlTask>();            
        }

    }
}
