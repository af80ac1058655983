using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Integration.BureauMasterIntegration.Source;
using Cyvevia.Bureau.Integration.BureauMasterIntegration.Source.Impl;
using Cyvevia.Bureau.Integration.Common.Interfaces;
using Cyvevia.Bureau.Base.Modules.BureauInformationModule.Model.Tasks;
using Cyvevia.Bureau.C5Integration.Source;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Client
{
    public partial class App
    {
        /// <summary>
        /// The licence module's dialog decides: it reads the licence file (TCustomerInfo2011 through
        /// BureauTCustomerInfo2011), shows the demo, demo-ended or expired dialogs, and answers
        /// whether the program may run. Only then are the version settings read with what the
        /// licence file allows, the administrator chosen and the integrations joined.
        /// </summary>
        partial void CheckLicence(ref bool licenceAllowsStart)
        {
            bool isRunServerConverter;
            int bureauVersionInLicenseFile;
            bool timeViewLicenseIsOk;
            bool documentTotalIsOk;
            bool profServiceIsOk;
            licenceAllowsStart = appServices.OpenLicenseManager(out isRunServerConverter, out bureauVersionInLicenseFile,
                out timeViewLicenseIsOk, out documentTotalIsOk, out profServiceIsOk);
            if (!licenceAllowsStart)
            {
                return;
            }
            appWin.IsDemoVersion = appServices.IsDemoVersion;

            new VersionManagerService().Init(root.Resolve<ISettingDbFacade>(), timeViewLicenseIsOk, documentTotalIsOk, profServiceIsOk);

            // The administrator working in the client: chosen in the bureau information dialog.
            Person administrator;
            BureauInformation bureauInformation;
            if (!root.Resolve<IShowBureauInformationWithAdminSelectTask>().Do(0, out administrator, out bureauInformation) || administrator == null)
            {
                licenceAllowsStart = false;
                return;
            }
            appServices.SaveLoggedInUser(administrator);
            // The suite's other programs on this machine read the active administrator from here.
            appServices.InitializeSharedMemory();

            JoinIntegrationExtensions();

            if (isRunServerConverter)
            {
                showOnceShown = () => appWin.ContentOverride(appServices.OpenServerConverterView(bureauVersionInLicenseFile, false, appWin));
            }
        }

        /// <summary>
        /// As the C5 import service does: one integration manager with the extensions in use,
        /// initialised for the active administrator and registered on the root container, so the
        /// client's integration calls reach C5 and TimeView.
        /// </summary>
        private void JoinIntegrationExtensions()
        {
            // The manager keeps an extension only when it is licensed and in use.
            var bureauIntegrationManager = new BureauIntegrationManager(root);
            bureauIntegrationManager.AddIntegrationExtension(root.Resolve<IC5IntegrationExtension>());
            bureauIntegrationManager.AddIntegrationExtension((IIntegrationExtension)root.Resolve<ITimeViewIntegrationExtension>());
            bureauIntegrationManager.InitializeExtensions(appServices.ActiveAdministratorSignature);
            root.RegisterInstance<IBureauIntegrationManager>(bureauIntegrationManager);
        }
    }
}
