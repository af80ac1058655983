using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Modules.ActivitiesModule.Source.Model.Tasks;
using Cyvevia.Bureau.Modules.ActivitiesModule.Source.Model.Tasks.Impl;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Modules.ActivitiesModule.Setup
{
    /// <summary>
    /// The activities module's registrations, for the modules that resolve its tasks.
    /// </summary>
    public static class UnityForActivitiesModule
    {
        public static UnityManager Mgr = new UnityManager(uc =>
            {
                uc.RegisterType<IOpenActivityDialogTask, OpenActivityDialogTask>();
            }
        );
    }
}
