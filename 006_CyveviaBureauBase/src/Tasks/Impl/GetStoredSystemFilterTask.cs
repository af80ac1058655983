using System.Configuration;
using Cyvevia.Bureau.Base.Enums;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Constants;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    /// <summary>
    /// Gives the system filter (SystemFilterEnum as int) an administrator last stored, as long as the
    /// logged-in user may still see those clients; otherwise the widest filter the user may use.
    /// The rights are the signed-in user's, as the application services hold them.
    /// The setting key under which the filter is stored is named in the config file's appSettings
    /// (StoredSystemFilterSettingKey).
    /// </summary>
    public class GetStoredSystemFilterTask : IGetStoredSystemFilterTask
    {
        private readonly ISetupConfigurator configurator;
        private IAppServices appServices;

        public GetStoredSystemFilterTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        public int Do(int adminId)
        {
            if (appServices == null)
            {
                appServices = configurator.Resolve<IAppServices>();
            }

            var settingKey = ConfigurationManager.AppSettings["StoredSystemFilterSettingKey"];
            var storedValue = string.IsNullOrEmpty(settingKey) ? null : appServices.GetSetting(adminId, settingKey);

            int stored;
            if (int.TryParse(storedValue, out stored) && IsAllowed((SystemFilterEnum)stored))
            {
                return stored;
            }

            if (CheckAuthorizationAllClients())
            {
                return (int)SystemFilterEnum.All;
            }
            if (CheckAuthorizationOfficiesClients())
            {
                return (int)SystemFilterEnum.MyOffices;
            }
            if (CheckAuthorizationOfficeClients())
            {
                return (int)SystemFilterEnum.MyMainOffice;
            }
            return (int)SystemFilterEnum.MyClients;
        }

        private bool IsAllowed(SystemFilterEnum systemFilter)
        {
            switch (systemFilter)
            {
                case SystemFilterEnum.All:
                    return CheckAuthorizationAllClients();
                case SystemFilterEnum.MyOffices:
                    return CheckAuthorizationOfficiesClients();
                case SystemFilterEnum.MyMainOffice:
                    return CheckAuthorizationOfficeClients();
                case SystemFilterEnum.MyClients:
                    return true;
                default:
                    return false;
            }
        }

        private bool CheckAuthorizationAllClients()
        {
            return appServices.CheckAuthorization(AuthorizationKeysConstants.AuthToAccessAllClients);
        }

        private bool CheckAuthorizationOfficiesClients()
        {
            return appServices.CheckAuthorization(AuthorizationKeysConstants.AuthToAccessMyOfficiesClients);
        }

        private bool CheckAuthorizationOfficeClients()
        {
            return appServices.CheckAuthorization(AuthorizationKeysConstants.AuthToAccessOfficeClients);
        }
    }
}
