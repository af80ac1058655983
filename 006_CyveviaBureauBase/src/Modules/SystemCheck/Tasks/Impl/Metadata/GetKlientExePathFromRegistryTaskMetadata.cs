/*
 * One constant, Do, holding its own identifier as text.
 */
using System.Diagnostics.Contracts;

using Microsoft.Win32;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Tasks.Impl.Metadata
{
    public static class GetKlientExePathFromRegistryTaskMetadata
    {
        public const string Do = "Do";
    }
}
