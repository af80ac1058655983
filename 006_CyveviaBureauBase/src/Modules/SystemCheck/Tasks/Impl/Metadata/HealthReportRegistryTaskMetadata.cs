/*
 * Six constants equal to their identifiers: four names ending in Key, GetVersionRegistryKey
 * matching the IHealthReportRegistryTask method, and GetFormattedVersion.
 */
using System.Diagnostics.Contracts;
using Microsoft.Win32;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Tasks.Impl.Metadata
{
    public static class HealthReportRegistryTaskMetadata
    {
        public const string softwareKey = "softwareKey";
        public const string njKey = "njKey";
        public const string healthReportKey = "healthReportKey";
        public const string versionKey = "versionKey";
        public const string GetVersionRegistryKey = "GetVersionRegistryKey";
        public const string GetFormattedVersion = "GetFormattedVersion";
    }
}
