/*
 * Exposes general information about the remote service, namely its server logs and a health
 * snapshot. Each call goes through the proxy's service client, passes the operation result to the
 * inherited CheckAndLogError, and maps it to the integration result enum with
 * ToBureauIntegrationResult.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.Integration.Common.Model.Impl;
using Cyvevia.Bureau.TimeViewIntegration.Converters;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using PRILANO.TimeView.Integration.ElriTra;
using ServiceProxy = PRILANO.TimeView.Integration.ElriTra.ServiceProxy;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl
{
	public class TimeViewGeneralFacade : TimeViewBaseIntegrationFacade, ITimeViewGeneralFacade
	{
		#region Constructor

		public TimeViewGeneralFacade(IUnityContainer container, ITimeViewIntegrationProxy timeViewIntegrationProxy)
            : base(container, timeViewIntegrationProxy)
        {

        }

		#endregion

        public BureauIntegrationResultEnum GetServerLogs(out Dictionary<string, List<string>> logs)
        {
			// logs holds whatever the service call assigned; it is not cleared when the result is
			// not Ok.
			var operationResult = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetLogs(out logs));

			var bureauIntegrationResultEnum = operationResult.Result.ToBureauIntegrationResult();
			return bureauIntegrationResultEnum;
		}

        public BureauIntegrationResultEnum GetTimeViewServicesInfo(out TimeViewServicesInformation timeViewServicesInfo)
        {
            // Stays null unless the health check maps to Ok, so callers must test the return value
            // before using it.
            timeViewServicesInfo = null;

            try
            {
                var operationResult = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.HealthCheck(out var timeViewInfo));

                var bureauIntegrationResultEnum = operationResult.Result.ToBureauIntegrationResult();
                if (bureauIntegrationResultEnum == BureauIntegrationResultEnum.Ok)
                {
                    timeViewServicesInfo = new TimeViewServicesInformation
                    {
                        DatabaseName = timeViewInfo.DatabaseName,
                        DatabaseConnnectionString = timeViewInfo.DatabaseConnnectionString,
                        DatabaseServer = timeViewInfo.DatabaseServer,
                        ServiceVersion = GetServiceVersion(timeViewInfo.ServiceVersion)
                    };
                }

                return bureauIntegrationResultEnum;
            }
            catch (Exception ex)
            {
                // Any exception from the call or from building the info, including the version
                // trimming, is logged at debug level and shown in a modal message box that blocks
                // until the user closes it; the method then returns Error.
                var caption = AppDomain.CurrentDomain.FriendlyName;
                Log.DebugFormat("Error: TimeViewIntegrationProxy.ServiceClient.HealthCheck: {0}", ExceptionHelper.GetExceptionInformation(ex));
                System.Windows.MessageBox.Show(ex.Message, caption, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }

            return BureauIntegrationResultEnum.Error;
        }

        /// <summary>
        /// Keeps only the first three dot-separated parts, so "4.2.7.1503" becomes "4.2.7", while
        /// "4.2" has fewer than three parts and is returned unchanged.
        /// </summary>
        private static string GetServiceVersion(string servicesVersion)
        {
            var splitString = servicesVersion.Split('.');
            if (splitString.Length >= 3)
                return $"{splitString[0]}.{splitString[1]}.{splitString[2]}";
            return servicesVersion;
        }
    }
}
