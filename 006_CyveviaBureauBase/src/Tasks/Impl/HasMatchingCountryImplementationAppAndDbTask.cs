using System.Reflection;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Services.DbFacades;
using log4net;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    /// <summary>
    /// The application runs one country's implementation (the culture set by SetCultures); the database holds
    /// that country's data set when its global CultureName setting names the same culture.
    /// </summary>
    public class HasMatchingCountryImplementationAppAndDbTask : IHasMatchingCountryImplementationAppAndDbTask
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly ISettingDbFacade settingDbFacade;

        public HasMatchingCountryImplementationAppAndDbTask(ISettingDbFacade settingDbFacade)
        {
            this.settingDbFacade = settingDbFacade;
        }

        public bool Do(out string errorMessage)
        {
            string appCultureName = ThreadCurrentCulturesHelper.CultureName;
            string dbCultureName = settingDbFacade.Get(null, SettingKeys.CultureName);
            if (string.Equals(appCultureName, dbCultureName, System.StringComparison.OrdinalIgnoreCase))
            {
                errorMessage = string.Empty;
                return true;
            }

            errorMessage = "The application's country (" + appCultureName + ") does not match the database's (" + dbCultureName + ").";
            Log.Error(errorMessage);
            return false;
        }
    }
}
