using System.Collections.Generic;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Integration.BureauMasterIntegration.Source;
using Cyvevia.Bureau.Integration.Common.Model.Impl;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Client
{
    /// <summary>
    /// TimeView, C5 and SmartSign: the flags come from the version settings that
    /// VersionManagerService.Init sets from the licence file and the bureau settings; the TimeView
    /// calls go through the integration manager that App registers; the SmartSign credentials are
    /// the active administrator's stored external credentials.
    /// </summary>
    public partial class AppServices
    {
        private ExternalCredential smartSignCredential;

        public bool IsC5IntegrationBeingUsed
        {
            get { return BureauGeneralVersionSettings.UseC5; }
        }

        public bool IsTimeViewBeingUsed
        {
            get { return BureauGeneralVersionSettings.UseTimeView; }
        }

        public bool IsPrepareToSyncWithTimeView { get; set; }

        public bool IsTimeViewClientAlreadyClosed { get; set; }

        public string GetC5XmlPath()
        {
            return Settings.Get(null, SettingKeys.C5XmlPath);
        }

        public string PenneoStringPath
        {
            get { return Settings.Get(null, SettingKeys.PenneoServerPath); }
        }

        public TimeViewServicesInformation GetTimeViewServiceInfo()
        {
            TimeViewServicesInformation timeViewServicesInfo;
            container.Resolve<IBureauIntegrationManager>().GetTimeViewServicesInfo(out timeViewServicesInfo);
            return timeViewServicesInfo;
        }

        public void RefreshTimeRegistrationCache()
        {
            container.Resolve<IRefreshTimeRegistrationCacheTask>().Do();
        }

        public string SmartSignWebApiClientKey
        {
            get { return smartSignCredential == null ? null : smartSignCredential.Username; }
        }

        public string SmartSignWebApiPassword
        {
            get { return smartSignCredential == null ? null : smartSignCredential.Password; }
        }

        /// <summary>
        /// Reads the administrator's credentials of the signing provider (stored under the Penneo
        /// provider, the signing service's earlier name).
        /// </summary>
        public void UpdateAdminSmartSignCredentials(int adminId)
        {
            smartSignCredential = container.Resolve<IAdminDataFacade>().GetExternalCredentail(adminId, (int)ExternalProviderEnum.Penneo);
        }
    }
}
