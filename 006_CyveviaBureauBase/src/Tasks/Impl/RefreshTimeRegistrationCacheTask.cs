using System.Collections.Generic;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base.Enums;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    /// <summary>
    /// Asks the running TimeView client to reload its time-registration cache after the bureau has
    /// changed clients or operations in TimeView.
    /// </summary>
    public class RefreshTimeRegistrationCacheTask : IRefreshTimeRegistrationCacheTask
    {
        private readonly IUnityContainer container;
        private IAppServices appServices;

        public RefreshTimeRegistrationCacheTask(IUnityContainer container)
        {
            this.container = container;
        }

        public void Do()
        {
            if (appServices == null)
            {
                appServices = container.Resolve<IAppServices>();
            }

            // A TimeView client that is not in use or already closed holds no cache to refresh,
            // and passing it the argument would start it.
            if (!appServices.IsTimeViewBeingUsed || appServices.IsTimeViewClientAlreadyClosed)
            {
                return;
            }

            appServices.OpenTimeView(new Dictionary<TimeViewArgumentEnum, string>
            {
                { TimeViewArgumentEnum.RefreshTimeViewCache, string.Empty }
            });
        }
    }
}
