/*
 * Plugs TimeView into the integration layer. Initialize resolves the TimeView integration service
 * from the Unity container, stores it as IntegrationService, and then starts a save session for
 * the admin signature. IsUsed reads a stored setting, while HasLicense reads a version flag, so
 * the two can disagree.
 */
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.Integration.Common.Interfaces;
using Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationServices;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;
using log4net;

namespace Cyvevia.Bureau.TimeViewIntegration.Source.Impl
{
    public class TimeViewIntegrationExtension : ITimeViewIntegrationExtension
    {
        private readonly ISettingDbFacade settingDbFacade;
        private IUnityContainer container;

        public TimeViewIntegrationExtension(IUnityContainer container)
        {
            this.container = container;

            settingDbFacade = container.Resolve<ISettingDbFacade>();
        }

        public BureauIntegrationResultEnum Initialize(string adminSignature)
        {
            // A new service is resolved on each Initialize call, and IntegrationService is
            // replaced before InitSave runs. The property therefore holds the new service even
            // when InitSave reports failure. Before the first Initialize call it is null.
            var timeViewIntegrationService = container.Resolve<ITimeViewIntegrationService>();
            IntegrationService = timeViewIntegrationService;

            return timeViewIntegrationService.InitSave(adminSignature);
        }

        public IIntegrationService IntegrationService { get; private set; }

        public bool IsUsed
        {
            get
            {
                // The setting is read with a null first argument, and the value comes back as a
                // string.
                var isTimeViewBeingUsed = settingDbFacade.Get(null, SettingKeys.IsTimeViewBeingUsed);
                bool timeViewIsUsed;
                bool canPars = bool.TryParse(isTimeViewBeingUsed, out timeViewIsUsed);
                // Only a value that parses as true gives true. A missing value, an empty value or
                // text such as "yes" fails TryParse and counts as not used.
                return canPars && timeViewIsUsed;
            }
        }

        public bool HasLicense
        {
            get { return BureauGeneralVersionSettings.UseTimeView; }
        }

        public BureauIntegrationExtensionEnum ExtensionName
        {
            get { return BureauIntegrationExtensionEnum.TimeView; }
        }
    }
}
