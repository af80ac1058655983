/*
 * Reports the build version as the entry assembly's four-part version string.
 */
using System.Reflection;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
	internal class GetBuildVersionTask : IGetBuildVersionTask
	{
		public string Do()
		{
			var buildVersion = Assembly.GetEntryAssembly().GetName().Version.ToString();
			return buildVersion;
		}	
	}
}
