using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Impl;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Setup
{
    /// <summary>
    /// The client-operation module's registrations; each resolve builds a new view model.
    /// </summary>
    public static class UnityForClientOperation
    {
        public static UnityManager Mgr = new UnityManager(uc =>
            {
                uc.RegisterType<IClientOperationsViewModel, ClientOperationsViewModel>();
            }
        );
    }
}
