/*
 * One constant, Do, naming IGetKlientDbPathFromRegistryTask's method.
 */
using System.Diagnostics.Contracts;

using Microsoft.Win32;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Tasks.Metadata
{
    public static class IGetKlientDbPathFromRegistryTaskMetadata
    {
        public const string Do = "Do";
    }
}
