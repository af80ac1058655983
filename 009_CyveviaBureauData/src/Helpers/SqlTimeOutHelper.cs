/*
 * Finds the SQL command timeout in seconds. A value from the registry task wins; otherwise the
 * SqlServerTimeOut app setting is used if it parses as an int. A missing or non-numeric setting
 * gives null, which callers such as BulkOperation replace with 600 seconds.
 */
using log4net;
using Cyvevia.Bureau.Data.Tasks.Registry.Impl;
using System.Configuration;
using System.Reflection;

namespace Cyvevia.Bureau.Data.Helpers
{
	public class SqlTimeOutHelper
	{
		public static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		public static int? GetSqlTimeoutFromRegistryOrConfigFile()
		{
			var timeoutRegistry = new GetConnectionTimeOutFromRegistryTask().Do();

			if (timeoutRegistry.HasValue)
			{
				Log.Debug("SqlTimeOut setting from registry: " + timeoutRegistry.Value);
				return timeoutRegistry.Value;
			}

			var timeout = ConfigurationManager.AppSettings["SqlServerTimeOut"];

			if (!string.IsNullOrEmpty(timeout))
			{
				if (int.TryParse(timeout, out int timeoutValue))
				{
					Log.Debug("SqlTimeOut setting from config file: " + timeoutValue);
					return timeoutValue;
				}
			}

			return null;
		}
	}
}
