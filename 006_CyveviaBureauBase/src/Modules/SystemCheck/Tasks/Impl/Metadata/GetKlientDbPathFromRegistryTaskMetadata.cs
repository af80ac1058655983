/*
 * One constant, Do, whose value equals its identifier.
 */
using System.Diagnostics.Contracts;

using Microsoft.Win32;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Tasks.Impl.Metadata
{
    public static class GetKlientDbPathFromRegistryTaskMetadata
    {
        public const string Do = "Do";
    }
}
