/*
 * One constant naming IHealthReportRegistryTask.GetVersionRegistryKey.
 */
using System.Diagnostics.Contracts;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Tasks.Metadata
{
    public static class IHealthReportRegistryTaskMetadata
    {
        public const string GetVersionRegistryKey = "GetVersionRegistryKey";
    }
}
