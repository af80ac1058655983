/*
 * Sets up the license manager module's dependency registrations once. The static constructor puts
 * three interface-to-class mappings into a delegate and passes it to a UnityManager stored in Mgr,
 * so callers reach the module's view models and service through that one shared field.
 */
using Cyvevia.Bureau.Base.Modules.LicenseManagerModule.Model.Services;
using Cyvevia.Bureau.Base.Modules.LicenseManagerModule.Model.Services.Impl;
using Cyvevia.Bureau.Base.Modules.LicenseManagerModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.LicenseManagerModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Services.Impl;
using Microsoft.Practices.Unity;
using System;

namespace Cyvevia.Bureau.Base.Modules.LicenseManagerModule.Model.Setup
{
    public static class UnityForLicenseManager
    {
        public static UnityManager Mgr;

        static UnityForLicenseManager()
        {
            // Each RegisterType call maps an interface to the class Unity builds when that
            // interface is resolved.
            Action<IUnityContainer> func = (container) =>
            {
                container.RegisterType<ILicenseManagerMainVM, LicenseManagerMainVM>();
                container.RegisterType<ILicenseManagerService, LicenseManagerService>();
                container.RegisterType<ILicenseDialogVM, LicenseDialogVM>();
            };

            Mgr = new UnityManager(func);
        }
    }
}
