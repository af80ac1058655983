/*
 * Two constants, container and Do, each equal to its identifier; Do matches
 * IGetHealthReportExecPathTask.Do.
 */
using System.Diagnostics.Contracts;
using Microsoft.Practices.Unity;
using Microsoft.Win32;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Tasks.Impl.Metadata
{
    public static class GetHealthReportExecPathTaskMetadata
    {
        public const string container = "container";
        public const string Do = "Do";
    }
}
