/*
 * One constant, Do, naming IGetKlientExePathFromRegistryTask's method.
 */
using Microsoft.Win32;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Tasks.Metadata
{
    public static class IGetKlientExePathFromRegistryTaskMetadata
    {
        public const string Do = "Do";
    }
}
