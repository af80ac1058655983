/*
 * Licence checks and dialogs reach the rest of the client through one licence service that is
 * resolved on first use and then reused. The first call to any member here creates a child of the
 * root container, decorates it and resolves the service from it. Every later call shares that
 * instance and whatever it has read. App's start calls OpenLicenseManager, then reads
 * IsDemoVersion, and the out values decide the version settings and whether the server converter
 * is shown once the window is up.
 */
using Cyvevia.Base.Modules.AppFramework.Model.Services.ApplicationWindowMgr;
using Cyvevia.Bureau.Base.Modules.LicenseManagerModule.Model.Services;
using Cyvevia.Bureau.Base.Modules.LicenseManagerModule.Model.Setup;
using Cyvevia.Bureau.Base.Modules.LicenseManagerModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Services;
using Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Services.Impl;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Client
{
    /// <summary>
    /// The licence members: all go to the licence module's service (LicenseManagerService over
    /// BureauTCustomerInfo2011), resolved from a child container set up by UnityForLicenseManager.
    /// Nothing here decides the licence state itself.
    /// </summary>
    public partial class AppServices
    {
        /// <summary>
        /// Null until LicenseManager is first read; after that it holds the service every member
        /// here forwards to.
        /// </summary>
        private ILicenseManagerService licenseManagerService;

        private ILicenseManagerService LicenseManager
        {
            get
            {
                if (licenseManagerService == null)
                {
                    // The child container keeps the licence module's registrations off the root;
                    // only the resolved service is kept, not the container itself.
                    licenseManagerService = UnityForLicenseManager.Mgr.Decorate(container.CreateChildContainer()).Resolve<ILicenseManagerService>();
                }
                return licenseManagerService;
            }
        }

        public bool IsDemoVersion
        {
            get { return LicenseManager.IsDemoVersion; }
        }

        /// <summary>
        /// The service's dialog sets every out value; false means the program may not run, and App
        /// then shuts down.
        /// </summary>
        public bool OpenLicenseManager(out bool isRunServerConverter, out int bureauVersionInLicenseFile, out bool timeViewLicenseIsOkInLicenseFile, out bool documentTotalIsOkInLicenseFile, out bool profServiceIsOkInLicenseFile)
        {
            return LicenseManager.ShowLicenseManager(out isRunServerConverter, out bureauVersionInLicenseFile, out timeViewLicenseIsOkInLicenseFile, out documentTotalIsOkInLicenseFile, out profServiceIsOkInLicenseFile);
        }

        public void OpenLicenseManagerActivationGuide()
        {
            LicenseManager.OpenActivationGuide();
        }

        public void OpenLicenseManagerCustomerInfo()
        {
            LicenseManager.OpenCustomerInfo();
        }

        public void ShowActivatedLicenseInfo()
        {
            LicenseManager.ShowActivatedLicenseInfo();
        }

        /// <summary>
        /// Passes the licence dialog's view model to the service, which reports the same converter
        /// flag and licence-file version as OpenLicenseManager.
        /// </summary>
        public void OpenActivationCompleted(ILicenseManagerMainVM licenseManagerMainVM, out bool isRunServerConverter, out int bureauVersionInLicenseFile)
        {
            LicenseManager.OnActivationDone(licenseManagerMainVM, out isRunServerConverter, out bureauVersionInLicenseFile);
        }

        public void UpdateLicenseCertificate()
        {
            LicenseManager.UpdateLicenseCertificate();
        }

        public string GetLicenseManagerInstallPath()
        {
            return LicenseManager.GetLicenseManagerInstallPath();
        }

        public string GetCustomerNumberFromCertificate()
        {
            return LicenseManager.GetCustomerNumberFromCertificate();
        }

        /// <summary>The update module's server converter, for the bureau version the licence file names.</summary>
        public object OpenServerConverterView(int bureauVersionNrinLicenseFile, bool isAllowToChangeinBureauDebugFile, IApplicationWindowMgr appWin)
        {
            // A new set of update module services is built from the root container on each call,
            // not from the licence child container.
            IUpdateModuleServices updateModuleServices = new UpdateModuleServices(container);
            return updateModuleServices.ReturnDefaultViewForServerConverter(bureauVersionNrinLicenseFile, isAllowToChangeinBureauDebugFile, appWin);
        }
    }
}
