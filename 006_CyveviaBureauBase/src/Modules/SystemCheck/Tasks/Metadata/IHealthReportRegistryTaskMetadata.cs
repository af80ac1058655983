using System.Diagnostics.Contracts;
using Cyvevia.Bureau.Base.Infra;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Tasks.Metadata
{
    /// <summary>
    /// Member name of the registry task contract.
    /// </summary>
    public static class IHealthReportRegistryTaskMetadata
    {
        public const string GetVersionRegistryKey = "GetVersionRegistryKey";
    }
}
