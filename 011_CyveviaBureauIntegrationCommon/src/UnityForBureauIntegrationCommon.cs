/*
 * Holds this library's Unity registrations in a static UnityManager. Its callback registers a
 * single IntegrationAuthorizedUser as IIntegrationAuthorizedUser.
 */
using Cyvevia.Base.Modules.AppFramework.Model.Services;
using Cyvevia.Bureau.Integration.Common.Model;
using Cyvevia.Bureau.Integration.Common.Model.Impl;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Integration.Common
{
    public static class UnityForBureauIntegrationCommon
    {
        public static UnityManager Mgr = new UnityManager(container =>
        {
            // RegisterInstance makes every resolve in this container return this same object.
            container.RegisterInstance(typeof (IIntegrationAuthorizedUser), new IntegrationAuthorizedUser());
        });
    }
}
